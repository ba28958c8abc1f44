/*
 * Builds binding metadata for Border. The record is created or reused, MetadataBuilder_205 adds
 * its entries first, an activator is attached only for a fresh record, and six Border properties
 * follow. Each one maps to a Border dependency property, so the getters and setters honour the
 * precedence passed in rather than writing through the CLR wrappers. Callers that pass their own
 * record get it back filled, with no Border activator added.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_332
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// With parent null a new record is made for Border; with a parent, the type and number
			// here are unused.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(204, typeof(global::Windows.UI.Xaml.Controls.Border));
			MetadataBuilder_205.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.Border());
			}
			// Child is declared with the Android view type as its property type.
			type.AddProperty(
				"Child", 
				typeof(global::Android.Views.View),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.Border.ChildProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.Border.ChildProperty, value, precedence)
			);

			type.AddProperty(
				"CornerRadius", 
				typeof(global::Windows.UI.Xaml.CornerRadius),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.Border.CornerRadiusProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.Border.CornerRadiusProperty, value, precedence)
			);

			// ChildTransitions holds a TransitionCollection object, read and written whole through
			// its dependency property.
			type.AddProperty(
				"ChildTransitions", 
				typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.Border.ChildTransitionsProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.Border.ChildTransitionsProperty, value, precedence)
			);

			// Padding and BorderThickness share the Thickness type but are separate entries backed
			// by separate dependency properties.
			type.AddProperty(
				"Padding", 
				typeof(global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.Border.PaddingProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.Border.PaddingProperty, value, precedence)
			);

			type.AddProperty(
				"BorderThickness", 
				typeof(global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty, value, precedence)
			);

			type.AddProperty(
				"BorderBrush", 
				typeof(global::Windows.UI.Xaml.Brush),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty, value, precedence)
			);
			// The returned record is the one passed in, when there was one.
			return type;
        }
	}
}
