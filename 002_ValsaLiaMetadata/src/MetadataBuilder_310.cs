/*
 * Adds the IsChecked entry for ToggleButton after MetadataBuilder_309 has put the ButtonBase
 * entries on the same record; the CheckBox and RadioButton builders reuse it by passing their own
 * records.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_310
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(217, typeof(ToggleButton));
			MetadataBuilder_309.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new ToggleButton());
			}
			#region IsChecked
			bindableType.AddProperty("IsChecked", typeof(global::System.Boolean?),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ToggleButton)instance;
					// The getter unboxes to a nullable Boolean, so a null stored value (the
					// indeterminate state) is returned as is.
					return (global::System.Boolean?) reader.GetValue( ToggleButton.IsCheckedProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ToggleButton)instance;
					// The value is passed to SetValue uncast, so null goes through as is, matching
					// the getter's nullable read.
					writer.SetValue( ToggleButton.IsCheckedProperty, value, precedence);
				}
			);
			#endregion
			return bindableType;
		}
	}
}
