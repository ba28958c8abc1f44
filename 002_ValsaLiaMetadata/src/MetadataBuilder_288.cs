/*
 * Registers binding metadata for Flyout. Build reuses or creates a BindableType and has
 * MetadataBuilder_289 add the FlyoutBase members first. It adds a Flyout activator only for a
 * standalone call and registers two properties backed by dependency properties.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using ValsaLia;
using Uno.Presentation;
using Uno.Presentation.Binding;
//Metadata
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_288
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(12, typeof(global::Windows.UI.Xaml.Controls.Flyout));
			// This still runs when the DatePickerFlyout builder calls in, so the chain reaches
			// FlyoutBase and the builders beyond it.
			MetadataBuilder_289.Build(type);
	
			//Activator and support for default ctor
			if(parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.Flyout());
			}
			type.AddProperty("FlyoutPresenterStyle"
                , typeof(global::Windows.UI.Xaml.Style)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, value, precedence));
			// Content is declared as IUIElement, so the metadata reports that interface rather
			// than a concrete element type.
			type.AddProperty("Content"
                , typeof(global::Windows.UI.Xaml.IUIElement)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Flyout.ContentProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Flyout.ContentProperty, value, precedence));
			return type;
		}
	}
}
