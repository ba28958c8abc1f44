/*
 * Builds the binding metadata for HorizontalGridView, either on a new BindableType or on one
 * passed in by a caller. Build first applies the registrations from MetadataBuilder_196, then adds
 * a parameterless activator only when it created the type itself, then registers each property by
 * name with a getter and, for writable ones, a setter. Properties use one of two access styles:
 * casting the instance to HorizontalGridView and using the CLR property directly, or routing
 * through a dependency property with GetValue/SetValue and the caller's precedence. The same
 * BindableType instance is returned, so the entries from every builder in the chain gather on one
 * object.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Documents;
using Uno.Presentation.Binding;
using Uno.Logging;
using velneNex.Umbrella.Extensions;
using Uno;
using Windows.UI.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Holds no state. Each call to Build works only on the BindableType it creates or receives.
	/// </summary>
	internal static class MetadataBuilder_283
	{
		/// <summary>
		/// With no parent, a new BindableType is created and returned. With a parent, the
		/// HorizontalGridView entries are added to that object and it is returned, which lets a
		/// builder for another type reuse these registrations.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
		
			// The id 225 and the HorizontalGridView type are used only when this call creates the
			// object. A supplied parent keeps its own id and type.
			var bindableType = parent ?? new BindableType(225, typeof(HorizontalGridView));

			// The registrations from MetadataBuilder_196 go onto the same object before this
			// builder's own entries. Where a name appears in both, the result depends on how
			// AddProperty handles a repeated name, so moving this call changes which entry is
			// added last.
			MetadataBuilder_196.Build(bindableType);


			// The activator is skipped when a parent is supplied. That keeps a caller's type from
			// being given a factory that builds a plain HorizontalGridView; the caller is left to
			// register its own.
			if (parent == null)
			{
				bindableType.AddActivator(() => new HorizontalGridView());
			}

			
			// Only a getter is passed here, so the property is read-only through this metadata.
			// The precedence argument is ignored by every getter and setter that casts the
			// instance directly.
			bindableType.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => ((HorizontalGridView)instance).IsBinderInitialized);

			bindableType.AddProperty("Dispatcher", typeof(Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((HorizontalGridView)instance).Dispatcher);

			// The setter assigns the incoming object as it is, null included. No cast is needed
			// because the property is object-typed.
			bindableType.AddProperty("DataContext", typeof(object), (instance, precedence) => ((HorizontalGridView)instance).DataContext, (instance, value, precedence) => ((HorizontalGridView)instance).DataContext = value);

			// The setter casts to IFrameworkElement. A null value casts without error, but a
			// non-null value of another type throws InvalidCastException.
			bindableType.AddProperty("TemplatedParent", typeof(Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((HorizontalGridView)instance).TemplatedParent, (instance, value, precedence) => ((HorizontalGridView)instance).TemplatedParent = (Windows.UI.Xaml.IFrameworkElement)value);

			// Unlike the reference-typed setters, the value-typed setters wrap the assignment in
			// value.Maybe. The (bool) unboxing happens only inside the delegate that Maybe
			// receives.
			bindableType.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => ((HorizontalGridView)instance).PropagateDataContext, (instance, value, precedence) => value.Maybe(v => ((HorizontalGridView)instance).PropagateDataContext = (bool)v));

			bindableType.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => ((HorizontalGridView)instance).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe(v => ((HorizontalGridView)instance).PropagateTemplatedParent = (bool)v));

			// ActualWidth and ActualHeight are registered as float and are read-only. They have no
			// setter, so bindings can only read them.
			bindableType.AddProperty("ActualWidth", typeof(float), (instance, precedence) => ((HorizontalGridView)instance).ActualWidth);

			bindableType.AddProperty("ActualHeight", typeof(float), (instance, precedence) => ((HorizontalGridView)instance).ActualHeight);

			// ItemsSource accepts any object without a cast. The three template-related properties
			// that follow cast to their declared type, so a mismatched value throws on assignment.
			bindableType.AddProperty("ItemsSource", typeof(object), (instance, precedence) => ((HorizontalGridView)instance).ItemsSource, (instance, value, precedence) => ((HorizontalGridView)instance).ItemsSource = value);

			bindableType.AddProperty("ItemTemplate", typeof(DataTemplate), (instance, precedence) => ((HorizontalGridView)instance).ItemTemplate, (instance, value, precedence) => ((HorizontalGridView)instance).ItemTemplate = (DataTemplate)value);

			bindableType.AddProperty("ItemTemplateSelector", typeof(DataTemplateSelector), (instance, precedence) => ((HorizontalGridView)instance).ItemTemplateSelector, (instance, value, precedence) => ((HorizontalGridView)instance).ItemTemplateSelector = (DataTemplateSelector)value);

			bindableType.AddProperty("ItemsPanel", typeof(ItemsPanelTemplate), (instance, precedence) => ((HorizontalGridView)instance).ItemsPanel, (instance, value, precedence) => ((HorizontalGridView)instance).ItemsPanel = (ItemsPanelTemplate)value);

			// DividerColor is an Android.Graphics.Color struct. Like the bool properties, it is
			// set through value.Maybe before the unboxing cast.
			bindableType.AddProperty("DividerColor", typeof(Android.Graphics.Color), (instance, precedence) => ((HorizontalGridView)instance).DividerColor, (instance, value, precedence) => value.Maybe(v => ((HorizontalGridView)instance).DividerColor = (Android.Graphics.Color)v));

			// From here on, each property reads and writes through its dependency property
			// identifier. The precedence is passed on to GetValue/SetValue, so a value set at one
			// precedence does not replace the stored value in the same way a direct property
			// assignment would. The setters pass the value uncast, which leaves any type checking
			// to SetValue.
			bindableType.AddProperty("DisplayMemberPath", typeof(string), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.DisplayMemberPathProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.DisplayMemberPathProperty, value, precedence));

			bindableType.AddProperty("Background", typeof(Windows.UI.Xaml.Brush), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.BackgroundProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.BackgroundProperty, value, precedence));

			// Opacity, Width, Height and the Min/Max sizes are declared as float rather than
			// double. A binding source must supply a value that SetValue accepts for that declared
			// type.
			bindableType.AddProperty("Opacity", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.OpacityProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.OpacityProperty, value, precedence));

			bindableType.AddProperty("Style", typeof(Windows.UI.Xaml.Style), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.StyleProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.StyleProperty, value, precedence));

			bindableType.AddProperty("IsEnabled", typeof(bool), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.IsEnabledProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.IsEnabledProperty, value, precedence));

			bindableType.AddProperty("IsHitTestVisible", typeof(bool), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.IsHitTestVisibleProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.IsHitTestVisibleProperty, value, precedence));

			// Visibility and the two alignment properties are declared with their enum types from
			// Windows.UI.Xaml. They are passed uncast to SetValue like the other
			// dependency-property entries.
			bindableType.AddProperty("Visibility", typeof(Windows.UI.Xaml.Visibility), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.VisibilityProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.VisibilityProperty, value, precedence));

			bindableType.AddProperty("Name", typeof(string), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.NameProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.NameProperty, value, precedence));

			bindableType.AddProperty("Margin", typeof(Windows.UI.Xaml.Thickness), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MarginProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MarginProperty, value, precedence));

			bindableType.AddProperty("HorizontalAlignment", typeof(Windows.UI.Xaml.HorizontalAlignment), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.HorizontalAlignmentProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.HorizontalAlignmentProperty, value, precedence));

			bindableType.AddProperty("VerticalAlignment", typeof(Windows.UI.Xaml.VerticalAlignment), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.VerticalAlignmentProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.VerticalAlignmentProperty, value, precedence));

			bindableType.AddProperty("Width", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.WidthProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.WidthProperty, value, precedence));

			bindableType.AddProperty("Height", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.HeightProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.HeightProperty, value, precedence));

			bindableType.AddProperty("MinWidth", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MinWidthProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MinWidthProperty, value, precedence));

			bindableType.AddProperty("MinHeight", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MinHeightProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MinHeightProperty, value, precedence));

			bindableType.AddProperty("MaxWidth", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MaxWidthProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MaxWidthProperty, value, precedence));

			bindableType.AddProperty("MaxHeight", typeof(float), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MaxHeightProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.MaxHeightProperty, value, precedence));

			// Transitions and RenderTransform hold reference-typed objects. The getter returns
			// whatever GetValue yields for the given precedence.
			bindableType.AddProperty("Transitions", typeof(Windows.UI.Xaml.Media.Animation.TransitionCollection), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.TransitionsProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.TransitionsProperty, value, precedence));

			bindableType.AddProperty("RenderTransform", typeof(Windows.UI.Xaml.Media.Transform), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.RenderTransformProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.RenderTransformProperty, value, precedence));

			// RenderTransformOrigin is a Windows.Foundation.Point value. It is read and written
			// through the same precedence-aware path as the layout properties above.
			bindableType.AddProperty("RenderTransformOrigin", typeof(Windows.Foundation.Point), (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.HorizontalGridView.RenderTransformOriginProperty, precedence), (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.HorizontalGridView.RenderTransformOriginProperty, value, precedence));
			// The returned object is either the new BindableType or the caller's parent, now
			// holding the base registrations, the optional activator and every property added
			// above.
			return bindableType;
		}
	}
}
