/*
 * Extends the ToggleButton metadata from MetadataBuilder_310 with RadioButton's GroupName entry,
 * adding a RadioButton activator only when the record is created here.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_313
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(218, typeof(RadioButton));
			MetadataBuilder_310.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new RadioButton());
			}
			#region GroupName
			// GroupName is a string, so the getter's reference cast returns null when no string is
			// stored.
			bindableType.AddProperty("GroupName", typeof(global::System.String),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (RadioButton)instance;
					return (global::System.String) reader.GetValue( RadioButton.GroupNameProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (RadioButton)instance;
					writer.SetValue( RadioButton.GroupNameProperty, value, precedence);
				}
			);
			#endregion
			return bindableType;
		}
	}
}
