/*
 * Describes ButtonBase for binding: the inherited entries come from MetadataBuilder_280, then
 * CommandParameter and Command are added. It is the shared base for the Button and ToggleButton
 * builders, which pass their own record, so no ButtonBase activator is added for them.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_309
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(216, typeof(ButtonBase));
			MetadataBuilder_280.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new ButtonBase());
			}
			#region CommandParameter
			// CommandParameter goes through the plain CLR property, so the precedence argument is
			// ignored in both directions, unlike Command below, which passes it to GetValue and
			// SetValue.
			bindableType.AddProperty("CommandParameter", typeof(global::System.Object),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ButtonBase)instance;
					return (global::System.Object) reader.CommandParameter;
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ButtonBase)instance;
					// The cast to Object always succeeds, so any value, null included, reaches the
					// property setter.
					writer.CommandParameter = (global::System.Object) value;
				}
			);
			#endregion
			#region Command
			bindableType.AddProperty("Command", typeof(global::System.Windows.Input.ICommand),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ButtonBase)instance;
					return (global::System.Windows.Input.ICommand) reader.GetValue( ButtonBase.CommandProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ButtonBase)instance;
					writer.SetValue( ButtonBase.CommandProperty, value, precedence);
				}
			);
			#endregion
			return bindableType;
		}
	}
}
