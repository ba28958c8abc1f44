/*
 * Builds the data-binding metadata for FrameworkElement and supplies the base entries that
 * MetadataBuilder_002 relies on for Control. Build creates or extends a BindableType and hands it
 * to MetadataBuilder_004.Build before adding anything itself. It attaches a FrameworkElement
 * activator only when it created the object, then registers the element's properties by name and
 * type. Most entries forward to DependencyObjectExtensions with the caller's precedence, while
 * ActualWidth and ActualHeight are read straight from the instance and have no setter. The same
 * object is returned, so a chain of these builders accumulates entries on one BindableType.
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
	/// Has no state; the only effect of Build is on the BindableType it creates or receives.
	/// </summary>
	internal static class MetadataBuilder_003
	{
		/// <summary>
		/// A null parent means this call owns the result and describes FrameworkElement itself. A
		/// non-null parent, as MetadataBuilder_002 supplies, receives these entries alongside its
		/// own.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Construction happens only on the null path, with 197 and typeof(FrameworkElement)
			// passed to the BindableType constructor.
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(197, typeof(global::Windows.UI.Xaml.FrameworkElement));

			// Calling the next builder first means its entries are added before this file's own
			// properties, and it is given this same object rather than building a separate one.
			MetadataBuilder_004.Build(result);
			if (parent == null)
			{
				// This is skipped when a parent was supplied, so a Control built through
				// MetadataBuilder_002 gets no FrameworkElement activator from this call.
				result.AddActivator(() => new global::Windows.UI.Xaml.FrameworkElement());
			}
			
			// ActualWidth and ActualHeight pass null as the setter, which makes them read-only
			// through this metadata. The getter casts instance to FrameworkElement and reads the
			// CLR property, ignoring precedence, so it throws InvalidCastException if instance is
			// another type.
			result.AddProperty(
				"ActualWidth",
				typeof(float),
				(instance, precedence) => ((global::Windows.UI.Xaml.FrameworkElement)instance).ActualWidth,
				null
			);
			
			// This uses the same read-only pattern as ActualWidth. The value comes from the
			// instance's ActualHeight property, not from a dependency property, so no precedence
			// level applies.
			result.AddProperty(
				"ActualHeight",
				typeof(float),
				(instance, precedence) => ((global::Windows.UI.Xaml.FrameworkElement)instance).ActualHeight,
				null
			);
			
			// From here on, every entry uses the GetValue/SetValue pair on a FrameworkElement
			// dependency property. The precedence chosen by the caller decides which layer of the
			// value is read or overwritten.
			result.AddProperty(
				"Background",
				typeof(global::Windows.UI.Xaml.Brush),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, precedence),
				(instance, value, precedence) =>{global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, value, precedence);}
			);
			
			result.AddProperty(
				"Opacity",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.OpacityProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.OpacityProperty, value, precedence);}
			);
			
			// Style is writable through this entry, so a binding can swap the element's Style just
			// as it sets simple values like Opacity.
			result.AddProperty(
				"Style",
				typeof(global::Windows.UI.Xaml.Style),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.StyleProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.StyleProperty, value, precedence);}
			);
			
			// IsEnabled and IsHitTestVisible are both bool but map to distinct dependency
			// properties. The name string is what identifies each entry, so every name must stay
			// paired with its own field.
			result.AddProperty(
				"IsEnabled",
				typeof(bool),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, value, precedence);}
			);
			
			result.AddProperty(
				"IsHitTestVisible",
				typeof(bool),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsHitTestVisibleProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsHitTestVisibleProperty, value, precedence);}
			);
			
			result.AddProperty(
				"Visibility",
				typeof(global::Windows.UI.Xaml.Visibility),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VisibilityProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VisibilityProperty, value, precedence);}
			);
			
			// Name is registered like any other writable string property, so setting it goes
			// through SetValue at the given precedence.
			result.AddProperty(
				"Name",
				typeof(string),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.NameProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.NameProperty, value, precedence);}
			);
			
			result.AddProperty(
				"Margin",
				typeof(global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MarginProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MarginProperty, value, precedence);}
			);
			
			// These alignments place the element within its parent. Control's content alignments
			// are registered separately by MetadataBuilder_002.
			result.AddProperty(
				"HorizontalAlignment",
				typeof(global::Windows.UI.Xaml.HorizontalAlignment),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, value, precedence);}
			);
			
			result.AddProperty(
				"VerticalAlignment",
				typeof(global::Windows.UI.Xaml.VerticalAlignment),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, value, precedence);}
			);
			
			// Width through MaxHeight are six sizing entries, each declared as float and each
			// forwarding straight to its FrameworkElement dependency property.
			result.AddProperty(
				"Width",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.WidthProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.WidthProperty, value, precedence);}
			);
			
			result.AddProperty(
				"Height",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HeightProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HeightProperty, value, precedence);}
			);
			
			result.AddProperty(
				"MinWidth",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty, value, precedence);}
			);
			
			result.AddProperty(
				"MinHeight",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, value, precedence);}
			);
			
			result.AddProperty(
				"MaxWidth",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxWidthProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxWidthProperty, value, precedence);}
			);
			
			result.AddProperty(
				"MaxHeight",
				typeof(float),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxHeightProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxHeightProperty, value, precedence);}
			);
			
			// Transitions takes a whole TransitionCollection, so the setter replaces the
			// collection value rather than adding items to it.
			result.AddProperty(
				"Transitions",
				typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.TransitionsProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.TransitionsProperty, value, precedence);}
			);
			
			// RenderTransform and RenderTransformOrigin are separate entries, so setting one
			// leaves the other at its existing value.
			result.AddProperty(
				"RenderTransform",
				typeof(global::Windows.UI.Xaml.Media.Transform),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformProperty, value, precedence);}
			);
			
			result.AddProperty(
				"RenderTransformOrigin",
				typeof(global::Windows.Foundation.Point),
				(instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformOriginProperty, precedence),
				(instance, value, precedence) => {global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformOriginProperty, value, precedence);}
			);
			
			
			// This is the instance passed in as parent, or the one created here when parent was
			// null. MetadataBuilder_002 ignores this return value and keeps using its own
			// reference.
			return result;
		}
	}
}
