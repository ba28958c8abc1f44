/*
 * Registers binding metadata for InternalHorizontalScrollView. Build obtains a BindableType and
 * lets MetadataBuilder_297 fill it first. It then adds one named entry per property, each pairing
 * a declared type with a getter and, where writable, a setter. Every lambda casts the untyped
 * instance to the control, so the entries only work when the binding engine hands them an
 * InternalHorizontalScrollView. The first group reaches plain CLR properties and ignores the
 * precedence argument; the later group goes through GetValue and SetValue on a dependency property
 * and passes precedence on. The filled object is returned so callers can use it directly or chain
 * more builders onto it.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Uno.Extensions;
using Uno.Presentation;
using Uno.UI;
using Uno.UI.Converters;
using Uno.Logging;
using Windows.UI.Xaml.Controls;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;
using System.Reactive.Linq;
using System.Reactive;
namespace ValsaLia.Metadata
{
    /// <summary>
    /// Has no fields, so each call to Build works only on the BindableType it is given or creates,
    /// and calls share no state.
    /// </summary>
    internal static class MetadataBuilder_296
    {
        /// <summary>
        /// With a parent, the entries are added to the caller's object and none is created here.
        /// This is how another builder can collect these entries into its own object, as this
        /// method does with MetadataBuilder_297. With null, a fresh BindableType for this control
        /// is built and returned.
        /// </summary>
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            // The numeric first argument and the control type apply only when no parent was
            // passed; a supplied parent keeps whatever it was constructed with.
            var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(201, typeof(Windows.UI.Xaml.Controls.InternalHorizontalScrollView));
            // Runs before any AddProperty below, so the entries that builder registers are on the
            // object first and the ones here are added after them on the same instance.
            ValsaLia.Metadata.MetadataBuilder_297.Build(bindableType);
            // A null setter leaves this entry readable but not writable through this metadata. The
            // getter reads the CLR property directly, so precedence is unused.
            bindableType.AddProperty("IsBinderInitialized", typeof(bool), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).IsBinderInitialized), (PropertySetterHandler)null);

            // Read-only like IsBinderInitialized, and declared with the CoreDispatcher type, so
            // consumers of the metadata see that type rather than object.
            bindableType.AddProperty("Dispatcher", typeof(Windows.UI.Core.CoreDispatcher), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).Dispatcher), (PropertySetterHandler)null);

            // The cast to object accepts any value, including null, and assigns the CLR property
            // directly. Precedence is dropped in both directions, unlike the dependency-property
            // entries further down.
            bindableType.AddProperty("DataContext", typeof(object), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).DataContext), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).DataContext = (object)value));

            // A value that is not an IFrameworkElement makes the cast throw InvalidCastException;
            // null passes the cast and is assigned as is.
            bindableType.AddProperty("TemplatedParent", typeof(Windows.UI.Xaml.IFrameworkElement), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).TemplatedParent), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value));

            // Because bool is a value type, unboxing a null value directly would throw. Here the
            // cast sits inside the callback given to Maybe, so whether the assignment runs for a
            // particular value is left to Maybe and not to this lambda.
            bindableType.AddProperty("PropagateDataContext", typeof(bool), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).PropagateDataContext), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                value.Maybe<object>((v)=> ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).PropagateDataContext = (bool)v)));

            // Same shape as PropagateDataContext: the bool unbox is deferred into the Maybe
            // callback instead of being applied to value directly.
            bindableType.AddProperty("PropagateTemplatedParent", typeof(bool), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).PropagateTemplatedParent), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                value.Maybe<object>((v)=> ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).PropagateTemplatedParent = (bool)v)));

            // Read-only and declared as float in this metadata. Bindings can read the rendered
            // width but have no setter to write it.
            bindableType.AddProperty("ActualWidth", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).ActualWidth), (PropertySetterHandler)null);

            // Read-only float, the height counterpart of ActualWidth, with no setter.
            bindableType.AddProperty("ActualHeight", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).ActualHeight), (PropertySetterHandler)null);

            // From here to the end, each getter and setter goes through GetValue or SetValue with
            // the matching static dependency property and passes precedence along, so reads and
            // writes carry the binding engine's precedence. The setter passes value uncast,
            // leaving any type check to SetValue.
            bindableType.AddProperty("Background", typeof(Windows.UI.Xaml.Brush), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.BackgroundProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.BackgroundProperty, value, precedence)));

            // Declared as float here, so a bound value is described to consumers as float even
            // though the setter forwards it untyped.
            bindableType.AddProperty("Opacity", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.OpacityProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.OpacityProperty, value, precedence)));

            // Passes the Style object through to SetValue unchanged; null is forwarded like any
            // other value.
            bindableType.AddProperty("Style", typeof(Windows.UI.Xaml.Style), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.StyleProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.StyleProperty, value, precedence)));

            // Declared bool, but the value goes to SetValue as an object, so a null is not unboxed
            // here as it is for PropagateDataContext.
            bindableType.AddProperty("IsEnabled", typeof(bool), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.IsEnabledProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.IsEnabledProperty, value, precedence)));

            bindableType.AddProperty("IsHitTestVisible", typeof(bool), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.IsHitTestVisibleProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.IsHitTestVisibleProperty, value, precedence)));

            // Declared with the Visibility enum type, so the metadata exposes the enum rather than
            // a bool.
            bindableType.AddProperty("Visibility", typeof(Windows.UI.Xaml.Visibility), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.VisibilityProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.VisibilityProperty, value, precedence)));

            bindableType.AddProperty("Name", typeof(string), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.NameProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.NameProperty, value, precedence)));

            // Thickness is a struct, and the boxed value is handed to SetValue without unboxing.
            bindableType.AddProperty("Margin", typeof(Windows.UI.Xaml.Thickness), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MarginProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MarginProperty, value, precedence)));

            bindableType.AddProperty("HorizontalAlignment", typeof(Windows.UI.Xaml.HorizontalAlignment), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.HorizontalAlignmentProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.HorizontalAlignmentProperty, value, precedence)));

            bindableType.AddProperty("VerticalAlignment", typeof(Windows.UI.Xaml.VerticalAlignment), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.VerticalAlignmentProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.VerticalAlignmentProperty, value, precedence)));

            // Width, Height and the Min and Max pairs that follow are all declared as float in
            // this metadata and all use the same GetValue and SetValue pattern with precedence.
            bindableType.AddProperty("Width", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.WidthProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.WidthProperty, value, precedence)));

            bindableType.AddProperty("Height", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.HeightProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.HeightProperty, value, precedence)));

            bindableType.AddProperty("MinWidth", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MinWidthProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MinWidthProperty, value, precedence)));

            bindableType.AddProperty("MinHeight", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MinHeightProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MinHeightProperty, value, precedence)));

            // MaxWidth and MaxHeight are registered separately from MinWidth and MinHeight; this
            // code does not check that a minimum stays below a maximum.
            bindableType.AddProperty("MaxWidth", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MaxWidthProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MaxWidthProperty, value, precedence)));

            bindableType.AddProperty("MaxHeight", typeof(float), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MaxHeightProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.MaxHeightProperty, value, precedence)));

            // The setter hands a whole TransitionCollection object to SetValue rather than adding
            // items to an existing collection.
            bindableType.AddProperty("Transitions", typeof(Windows.UI.Xaml.Media.Animation.TransitionCollection), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.TransitionsProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.TransitionsProperty, value, precedence)));

            // Declared as the Transform base type, so any Transform subclass value fits this
            // entry.
            bindableType.AddProperty("RenderTransform", typeof(Windows.UI.Xaml.Media.Transform), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.RenderTransformProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.RenderTransformProperty, value, precedence)));

            // Point is a struct, forwarded boxed to SetValue like Thickness for Margin.
            bindableType.AddProperty("RenderTransformOrigin", typeof(Windows.Foundation.Point), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).GetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.RenderTransformOriginProperty, precedence)), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Windows.UI.Xaml.Controls.InternalHorizontalScrollView)instance).SetValue(Windows.UI.Xaml.Controls.InternalHorizontalScrollView.RenderTransformOriginProperty, value, precedence)));
            // Returns the same object it filled, whether that is the caller's parent or the
            // instance created above.
            return bindableType;
        }
    }
}
