/*
 * Builds the data-binding metadata for Control. Build either creates a BindableType for Control or
 * fills in one that a caller passes as parent. It first passes that object to
 * MetadataBuilder_003.Build so the FrameworkElement entries land on it, then adds Control's own
 * properties. Each property is registered by name and type with a getter and a setter that forward
 * to DependencyObjectExtensions.GetValue or SetValue on the matching Control dependency property.
 * The binding precedence is carried through unchanged. The one BindableType instance is the only
 * shared state, and it is returned once every entry is added.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Uno.UI;
using Microsoft.Practices.ServiceLocation;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI.Controls;
using Uno.UI.DataBinding;
using Uno.Mvvm.Commands;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Has no state of its own; every call to Build registers the same set of entries on whatever
	/// object it works on.
	/// </summary>
	internal static class MetadataBuilder_002
	{
		/// <summary>
		/// With a parent, the entries are added to that object and it is returned; with null, the
		/// default, a new BindableType describing Control is created and returned.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The null-coalescing choice decides ownership: only when no parent is supplied does
			// this call construct the type, passing 208 and typeof(Control) to the BindableType
			// constructor.
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(208, typeof(global::Windows.UI.Xaml.Controls.Control));

			// The base builder runs before Control's own AddProperty calls, and because it
			// receives a non-null object it takes its supplied-parent path and skips registering a
			// FrameworkElement activator.
			MetadataBuilder_003.Build(result);
			if (parent == null)
			{
				// The activator is added only for an object this call created, so a parent
				// supplied by a caller gets no Control activator from here.
				result.AddActivator(() => new global::Windows.UI.Xaml.Controls.Control());
			}
			
			// Every entry below follows one pattern: the getter reads the dependency property at
			// the given precedence and the setter writes value at that precedence, with no
			// conversion or type check inside these lambdas.
			result.AddProperty(
				"HorizontalContentAlignment",
				typeof(global::Windows.UI.Xaml.HorizontalAlignment),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value, precedence);}
			);
			
			result.AddProperty(
				"VerticalContentAlignment",
				typeof(global::Windows.UI.Xaml.VerticalAlignment),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value, precedence);}
			);
			
			// Template has a setter as well as a getter, so the ControlTemplate can be replaced
			// through this entry like any simpler value.
			result.AddProperty(
				"Template",
				typeof(global::Windows.UI.Xaml.Controls.ControlTemplate),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.TemplateProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value, precedence);}
			);
			
			result.AddProperty(
				"Foreground",
				typeof(global::Windows.UI.Xaml.Brush),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, value, precedence);}
			);
			
			result.AddProperty(
				"FontWeight",
				typeof(global::Windows.UI.Xaml.FontWeight),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, value, precedence);}
			);
			
			result.AddProperty(
				"FontSize",
				typeof(double),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, value, precedence);}
			);
			
			result.AddProperty(
				"FontFamily",
				typeof(global::Windows.UI.Xaml.FontFamily),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontFamilyProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontFamilyProperty, value, precedence);}
			);
			
			result.AddProperty(
				"FontStyle",
				typeof(global::Windows.UI.Xaml.FontStyle),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontStyleProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontStyleProperty, value, precedence);}
			);
			
			// Padding and BorderThickness share the Thickness type but map to separate dependency
			// properties, so each entry must keep its own property field.
			result.AddProperty(
				"Padding",
				typeof(global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.PaddingProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.PaddingProperty, value, precedence);}
			);
			
			result.AddProperty(
				"BorderThickness",
				typeof(global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, value, precedence);}
			);
			
			result.AddProperty(
				"BorderBrush",
				typeof(global::Windows.UI.Xaml.Brush),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, value, precedence);}
			);
			
			
			// This is the same instance that was passed in as parent, or the one created above.
			return result;
		}
	}
}
