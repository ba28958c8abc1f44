/*
 * Registers ToggleSwitch for binding. The record first receives the members added by
 * MetadataBuilder_272, then a parameterless factory if this call created it. Seven properties
 * follow, covering the on state, the on and off content with their templates, and the header with
 * its template. Every accessor forwards the caller's precedence to GetValue or SetValue on the
 * matching ToggleSwitch dependency property, so nothing here holds state of its own.
 */
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_341
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// With no parent, a new record is created for ToggleSwitch; with one, that record is
			// filled and returned instead, keeping whatever type the caller gave it.
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(216, typeof (global::Windows.UI.Xaml.Controls.ToggleSwitch));

			global::ValsaLia.Metadata.MetadataBuilder_272.Build(result);

			// The factory belongs only to the type actually being created, so it is not added to a
			// parent's record.
			if(parent == null)
			{
				result.AddActivator( () => new global::Windows.UI.Xaml.Controls.ToggleSwitch());
			}
			result.AddProperty("IsOn", typeof (bool), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, value, precedence));
			result.AddProperty("OnContentTemplate", typeof (global::Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OnContentTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OnContentTemplateProperty, value, precedence));
			result.AddProperty("OffContentTemplate", typeof (global::Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OffContentTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OffContentTemplateProperty, value, precedence));
			result.AddProperty("HeaderTemplate", typeof (global::Windows.UI.Xaml.DataTemplate), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.HeaderTemplateProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.HeaderTemplateProperty, value, precedence));
			// The content and header properties are typed object, so the registered type places no
			// limit on what a binding may supply.
			result.AddProperty("OnContent", typeof (object), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OnContentProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OnContentProperty, value, precedence));
			result.AddProperty("OffContent", typeof (object), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OffContentProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.OffContentProperty, value, precedence));
			result.AddProperty("Header", typeof (object), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.HeaderProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ToggleSwitch.HeaderProperty, value, precedence));

			return result;
		}
	}
}
