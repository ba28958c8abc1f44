/*
 * Registers binding metadata for ItemsControl. Build reuses or creates a BindableType and lets
 * MetadataBuilder_272 add the inherited members to that same object. It then registers eight
 * ItemsControl properties and returns the type. Derived builders pass their own type in as parent,
 * so these entries stack onto it, base members first.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Uno.Presentation;
using Uno.Presentation.Binding;
//Metadata
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_285
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// When a derived builder supplies parent, that object is reused, so the numeric id and
			// ItemsControl type here apply only on a standalone call.
			var type = parent ?? new BindableType(217, typeof(global::Windows.UI.Xaml.Controls.ItemsControl));
			MetadataBuilder_272.Build(type);
	
			//Activator and support for default ctor
			if(parent == null)
			{
				// This runs only for a standalone call, so a derived type's registration never
				// gets a factory that builds a plain ItemsControl.
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ItemsControl());
			}
			// The first four accessors go through the CLR property and ignore precedence. Each
			// setter's cast throws if the bound value has another type.
			type.AddProperty("ItemsPanel"
				, typeof(global::Windows.UI.Xaml.ItemsPanelTemplate)
				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).ItemsPanel
				, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).ItemsPanel = (global::Windows.UI.Xaml.ItemsPanelTemplate)value);
			type.AddProperty("ItemTemplate"
				, typeof(global::Windows.UI.Xaml.DataTemplate)
				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).ItemTemplate
				, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).ItemTemplate = (global::Windows.UI.Xaml.DataTemplate)value);
			type.AddProperty("ItemTemplateSelector"
				, typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector)
				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).ItemTemplateSelector
				, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).ItemTemplateSelector = (global::Windows.UI.Xaml.Controls.DataTemplateSelector)value);
			// Items is registered with a getter only, so it is read-only through this metadata.
			type.AddProperty("Items"
				, typeof(global::Windows.UI.Xaml.Controls.ItemCollection)
				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ItemsControl)instance).Items);
			// From here the accessors call GetValue and SetValue on the dependency property. They
			// forward precedence instead of dropping it and pass the value on uncast.
			type.AddProperty("DisplayMemberPath"
                , typeof(System.String)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ItemsControl.DisplayMemberPathProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ItemsControl.DisplayMemberPathProperty, value, precedence));
			type.AddProperty("ItemsSource"
                , typeof(System.Object)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, value, precedence));
			type.AddProperty("ItemContainerStyle"
                , typeof(global::Windows.UI.Xaml.Style)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, value, precedence));
			type.AddProperty("ItemContainerStyleSelector"
                , typeof(global::Windows.UI.Xaml.StyleSelector)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ItemsControl.ItemContainerStyleSelectorProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ItemsControl.ItemContainerStyleSelectorProperty, value, precedence));
			return type;
		}
	}
}
