/*
 * Builds the binding metadata for SplitView. It either creates a new bindable-type record or fills
 * one handed in by a caller. MetadataBuilder_272.Build adds its entries to that same record first,
 * and then nine SplitView properties are registered. Each property is wired to the matching
 * dependency property, so reads and writes through the metadata use GetValue and SetValue with the
 * caller's precedence. The record returned is the same object that was passed in, when one was.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_327
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When a caller supplies parent, that record is reused and the constructor arguments
			// here go unused; only a call with no argument creates a record typed as SplitView.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(218, typeof(global::Windows.UI.Xaml.Controls.SplitView));
			// Runs before the SplitView properties so the chained builder's entries are added
			// first; it gets the same record, since type is a reference passed straight through.
			MetadataBuilder_272.Build(type);
			// The activator is added only for a fresh record; when another builder passes its own
			// record in, no SplitView activator is attached to it from here.
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.SplitView());
			}
			// Each entry pairs a getter and a setter around one dependency property, and the
			// precedence argument is forwarded unchanged, so a binding can write and read at a
			// level other than local.
			type.AddProperty(
				"CompactPaneLength", 
				typeof(double),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.CompactPaneLengthProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.CompactPaneLengthProperty, value, precedence)
			);

			// Content and Pane are declared with the Android view type as their property type.
			type.AddProperty(
				"Content", 
				typeof(global::Android.Views.View),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.ContentProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.ContentProperty, value, precedence)
			);

			type.AddProperty(
				"Pane", 
				typeof(global::Android.Views.View),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.PaneProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.PaneProperty, value, precedence)
			);

			type.AddProperty(
				"DisplayMode", 
				typeof(global::Windows.UI.Xaml.Controls.SplitViewDisplayMode),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.DisplayModeProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.DisplayModeProperty, value, precedence)
			);

			type.AddProperty(
				"IsPaneOpen", 
				typeof(bool),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.IsPaneOpenProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.IsPaneOpenProperty, value, precedence)
			);

			type.AddProperty(
				"OpenPaneLength", 
				typeof(double),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.OpenPaneLengthProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.OpenPaneLengthProperty, value, precedence)
			);

			type.AddProperty(
				"PaneBackground", 
				typeof(global::Windows.UI.Xaml.Brush),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.PaneBackgroundProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.PaneBackgroundProperty, value, precedence)
			);

			type.AddProperty(
				"PanePlacement", 
				typeof(global::Windows.UI.Xaml.Controls.SplitViewPanePlacement),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.PanePlacementProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.PanePlacementProperty, value, precedence)
			);

			type.AddProperty(
				"TemplateSettings", 
				typeof(global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.SplitView.TemplateSettingsProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.SplitView.TemplateSettingsProperty, value, precedence)
			);
			// Returns the record it filled, so a caller that passed parent can keep using its own
			// reference.
			return type;
        }
	}
}
