/*
 * Builds the binding metadata for the Windows.UI.Xaml.Controls.Image control: one BindableType
 * that lists how to create an Image and how to read or write each of its bindable properties by
 * name. Build either fills a caller-supplied BindableType or creates a new one tagged 191 for
 * Image. It first lets MetadataBuilder_198.Build add its own entries, then appends the Image
 * entries listed here. Plain CLR properties are reached by casting the instance and touching the
 * member directly. Dependency properties go through DependencyObjectExtensions.GetValue and
 * SetValue, which receive the binding precedence.
 */
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Stateless holder of the single Build method; every call creates or fills its own
	/// BindableType, so nothing is shared between calls.
	/// </summary>
	internal static class MetadataBuilder_292
	{
		/// <summary>
		/// Returns the filled BindableType. When parent is null, the result is a new object;
		/// otherwise it is parent itself, with the entries below added to it.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// With no parent, a fresh type is created for Image under the number 191. With a
			// parent, that object is used unchanged as the target, and no new type is created
			// here.
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(191, typeof(global::Windows.UI.Xaml.Controls.Image));
			// The MetadataBuilder_198 entries are added before any of this method's entries, so
			// the target holds both sets when Build returns.
			global::ValsaLia.Metadata.MetadataBuilder_198.Build(bindableType);
			// Only the BindableType created inside this method gets an activator here. A passed-in
			// parent gets no activator from this method.
			if (parent == null)
			{
				// Each call of the activator builds a new Image through its parameterless
				// constructor. No instance is cached or reused.
				bindableType.AddActivator( () =>
					{
						return new global::Windows.UI.Xaml.Controls.Image();
					}
				);
			}

			// Entries with only a getter delegate are read-only: no setter is registered, so the
			// binding layer gets no way to write them through this metadata. The precedence
			// argument is ignored by these direct-member getters.
			bindableType.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).IsBinderInitialized);
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).Dispatcher);
			// DataContext is typed object, so its setter assigns the incoming value as is, with no
			// cast or conversion.
			bindableType.AddProperty("DataContext", typeof(object), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).DataContext, (instance, value, precedence) => { ((global::Windows.UI.Xaml.Controls.Image)instance).DataContext = value; });
			// The setter casts the value to IFrameworkElement; a value of any other non-null type
			// throws InvalidCastException at that cast.
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).TemplatedParent, (instance, value, precedence) => { ((global::Windows.UI.Xaml.Controls.Image)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value; });
			// The bool setters pass the value through Maybe before unboxing it with (bool)v. If a
			// value of another type reaches that cast, for example a boxed int 1, the unboxing
			// throws InvalidCastException rather than converting it.
			bindableType.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).PropagateDataContext, (instance, value, precedence) => value.Maybe(v => ((global::Windows.UI.Xaml.Controls.Image)instance).PropagateDataContext = (bool)v));
			bindableType.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe(v => ((global::Windows.UI.Xaml.Controls.Image)instance).PropagateTemplatedParent = (bool)v));
			// ActualWidth and ActualHeight are registered as float with getters only, so bindings
			// can read the laid-out size but not assign it.
			bindableType.AddProperty("ActualWidth", typeof(float), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).ActualWidth);
			bindableType.AddProperty("ActualHeight", typeof(float), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).ActualHeight);
			// PreserveStateOnUnload and CanDowngradeLayoutRequest use the same Maybe-and-unbox
			// setter pattern as the propagation flags above.
			bindableType.AddProperty("PreserveStateOnUnload", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).PreserveStateOnUnload, (instance, value, precedence) => value.Maybe(v => ((global::Windows.UI.Xaml.Controls.Image)instance).PreserveStateOnUnload = (bool)v));
			bindableType.AddProperty("CanDowngradeLayoutRequest", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Image)instance).CanDowngradeLayoutRequest, (instance, value, precedence) => value.Maybe(v => ((global::Windows.UI.Xaml.Controls.Image)instance).CanDowngradeLayoutRequest = (bool)v));
			// From here on, each entry reads and writes through the control's static dependency
			// property field instead of the CLR member. The precedence given by the binding layer
			// is passed on to GetValue and SetValue, so the value is read or stored at that
			// precedence level.
			bindableType.AddProperty("Background", typeof(global::Windows.UI.Xaml.Brush), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.BackgroundProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.BackgroundProperty, value, precedence));
			// Opacity is declared as float here; the declared type is what this metadata reports,
			// while the stored value goes to SetValue without a cast in this lambda.
			bindableType.AddProperty("Opacity", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.OpacityProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.OpacityProperty, value, precedence));
			bindableType.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.StyleProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.StyleProperty, value, precedence));
			// IsEnabled and IsHitTestVisible follow the same GetValue/SetValue pattern; any type
			// checking of the value is left to SetValue.
			bindableType.AddProperty("IsEnabled", typeof(bool), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.IsEnabledProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.IsEnabledProperty, value, precedence));
			bindableType.AddProperty("IsHitTestVisible", typeof(bool), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.IsHitTestVisibleProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.IsHitTestVisibleProperty, value, precedence));
			bindableType.AddProperty("Visibility", typeof(global::Windows.UI.Xaml.Visibility), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.VisibilityProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.VisibilityProperty, value, precedence));
			// Name is exposed as a bindable string through NameProperty, so it can be read or set
			// by name through this metadata like any layout property.
			bindableType.AddProperty("Name", typeof(string), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.NameProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.NameProperty, value, precedence));
			// Margin, the two alignment entries and the size entries that follow all reach Image's
			// static dependency property fields.
			bindableType.AddProperty("Margin", typeof(global::Windows.UI.Xaml.Thickness), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.MarginProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.MarginProperty, value, precedence));
			bindableType.AddProperty("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.HorizontalAlignmentProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.HorizontalAlignmentProperty, value, precedence));
			bindableType.AddProperty("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.VerticalAlignmentProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.VerticalAlignmentProperty, value, precedence));
			// Width and Height are float entries; MinWidth, MinHeight, MaxWidth and MaxHeight
			// below use the same float type and access pattern.
			bindableType.AddProperty("Width", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.WidthProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.WidthProperty, value, precedence));
			bindableType.AddProperty("Height", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.HeightProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.HeightProperty, value, precedence));
			bindableType.AddProperty("MinWidth", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.MinWidthProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.MinWidthProperty, value, precedence));
			bindableType.AddProperty("MinHeight", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.MinHeightProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.MinHeightProperty, value, precedence));
			bindableType.AddProperty("MaxWidth", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.MaxWidthProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.MaxWidthProperty, value, precedence));
			bindableType.AddProperty("MaxHeight", typeof(float), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.MaxHeightProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.MaxHeightProperty, value, precedence));
			// Transitions takes a TransitionCollection object, passed to SetValue as is.
			bindableType.AddProperty("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.TransitionsProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.TransitionsProperty, value, precedence));
			bindableType.AddProperty("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.RenderTransformProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.RenderTransformProperty, value, precedence));
			// RenderTransformOrigin uses the Windows.Foundation.Point value type; its boxed value
			// goes to SetValue without conversion in this lambda.
			bindableType.AddProperty("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.RenderTransformOriginProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.RenderTransformOriginProperty, value, precedence));
			// Stretch and Source are Image's own entries, while the earlier dependency-property
			// entries cover general element properties.
			bindableType.AddProperty("Stretch", typeof(global::Windows.UI.Xaml.Stretch), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.StretchProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.StretchProperty, value, precedence));
			// Source is the last entry added; registering further Image properties means adding
			// more AddProperty calls before the return.
			bindableType.AddProperty("Source", typeof(global::Windows.UI.Xaml.Media.ImageSource), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Image.SourceProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Image.SourceProperty, value, precedence));
			// The returned object is the same one passed in as parent when one was given, so the
			// caller can use either reference.
			return bindableType;
		}
	}
}
