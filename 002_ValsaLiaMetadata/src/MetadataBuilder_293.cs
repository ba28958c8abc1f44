/*
 * Registers binding metadata for ScrollContentPresenter so that a binding engine can create the
 * control and read or write its properties by name. Build either fills a BindableType supplied by
 * the caller or makes a new one with id 204. It first hands that object to
 * MetadataBuilder_294.Build, adds an activator only when it created the object itself, and then
 * adds one AddProperty entry per member. Each entry pairs a getter with either a setter or null.
 * Plain properties are accessed directly, while dependency properties go through GetValue and
 * SetValue with the caller's precedence. The filled object is returned, so a caller that passes
 * its own BindableType gets that same object back with these entries added.
 */
namespace ValsaLia.Metadata
{
	using System;
	using System.Linq;
	using Uno.Presentation.Binding;
	using Uno.Presentation;

	/// <summary>
	/// Holds no state: each call to Build works only on the BindableType it receives or creates, so
	/// repeated calls with no parent return separate objects.
	/// </summary>
	internal static class MetadataBuilder_293
	{
		/// <summary>
		/// When parent is given, it is filled in place and returned; when parent is null, a fresh
		/// type for ScrollContentPresenter is created.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// The type identity is fixed as id 204 paired with typeof(ScrollContentPresenter).
			// With a non-null parent both arguments are never used, and the parent's own id and
			// type stay as they were.
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				id: 204,
				fullName: typeof(global::Windows.UI.Xaml.Controls.ScrollContentPresenter)
			);

			// Runs before any of this file's AddProperty calls and on the same object, so its
			// registrations land first and this file's entries follow. It is always given a
			// non-null object, because bindableType is either parent or a new instance.
			MetadataBuilder_294.Build(bindableType);

			// The activator is tied to creation. With parent null, as in Build(), the new id-204
			// type gets a factory for ScrollContentPresenter. With a parent supplied, no factory
			// is added here, so the caller's type is not handed one that builds a
			// ScrollContentPresenter.
			if (parent == null)
			{
				// The lambda calls the parameterless constructor each time it is invoked, giving a
				// new instance per activation.
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Controls.ScrollContentPresenter());
			}

			#region IsBinderInitialized Property
			// This is a read-only entry because the setter argument is null. Every getter casts
			// the untyped instance to ScrollContentPresenter, so passing any other object throws
			// InvalidCastException.
			bindableType.AddProperty("IsBinderInitialized", typeof(global::System.Boolean), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).IsBinderInitialized, null);
			#endregion

			#region Dispatcher Property
			// Dispatcher is registered with a null setter, like the other read-only entries.
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).Dispatcher, null);
			#endregion

			#region DataContext Property
			// Reference-typed setters like this one assign directly. DataContext is object, so any
			// value, including null, is stored as given.
			bindableType.AddProperty("DataContext", typeof(global::System.Object), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).DataContext, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).DataContext = value);
			#endregion

			#region TemplatedParent Property
			// The setter casts value to IFrameworkElement. Null passes the reference cast, but an
			// object that does not implement the interface throws InvalidCastException.
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).TemplatedParent, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
			#endregion

			#region PropagateDataContext Property
			// Value-typed setters do not unbox value themselves; they pass it to Maybe, and the
			// (bool) unboxing inside runs only on what Maybe hands the lambda. That cast throws if
			// v is null or a boxed non-bool, such as a boxed int 1.
			bindableType.AddProperty("PropagateDataContext", typeof(global::System.Boolean), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).PropagateDataContext, (instance, value, precedence) => value.Maybe((object v) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).PropagateDataContext = (bool)v));
			#endregion

			#region PropagateTemplatedParent Property
			// Follows the same Maybe pattern as PropagateDataContext. The two flags are registered
			// independently, so writing one entry never touches the other.
			bindableType.AddProperty("PropagateTemplatedParent", typeof(global::System.Boolean), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe((object v) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).PropagateTemplatedParent = (bool)v));
			#endregion

			#region ActualWidth Property
			// ActualWidth and ActualHeight are reads of the CLR properties, not GetValue calls. As
			// with every direct getter here, the precedence argument is ignored.
			bindableType.AddProperty("ActualWidth", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).ActualWidth, null);
			#endregion

			#region ActualHeight Property
			bindableType.AddProperty("ActualHeight", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).ActualHeight, null);
			#endregion

			#region Content Property
			// Content is registered with the platform's Android.Views.View type, and the setter
			// casts to that type. Null passes the cast, but a value that is not a View throws
			// InvalidCastException.
			bindableType.AddProperty("Content", typeof(global::Android.Views.View), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).Content, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).Content = (global::Android.Views.View)value);
			#endregion

			#region VerticalScrollBarVisibility Property
			// The enum setter unboxes to ScrollBarVisibility through Maybe. Unboxing to an enum
			// also accepts a boxed value of its underlying type, so a boxed number of that type
			// passes the cast.
			bindableType.AddProperty("VerticalScrollBarVisibility", typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).VerticalScrollBarVisibility, (instance, value, precedence) => value.Maybe((object v) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).VerticalScrollBarVisibility = (global::Windows.UI.Xaml.Controls.ScrollBarVisibility)v));
			#endregion

			#region HorizontalScrollBarVisibility Property
			bindableType.AddProperty("HorizontalScrollBarVisibility", typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).HorizontalScrollBarVisibility, (instance, value, precedence) => value.Maybe((object v) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).HorizontalScrollBarVisibility = (global::Windows.UI.Xaml.Controls.ScrollBarVisibility)v));
			#endregion

			#region Background Property
			// From here on, each property is a dependency property. The getter and setter forward
			// precedence to GetValue and SetValue with the matching static ...Property field, so a
			// write goes through SetValue rather than the CLR property setter. The value is passed
			// uncast, so any type checking is left to SetValue.
			bindableType.AddProperty("Background", typeof(global::Windows.UI.Xaml.Brush), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.BackgroundProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.BackgroundProperty, value, precedence));
			#endregion

			#region Opacity Property
			// Opacity is declared as Single here, but the setter does no conversion of its own. A
			// double reaching it is handed to SetValue still boxed as a double.
			bindableType.AddProperty("Opacity", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.OpacityProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.OpacityProperty, value, precedence));
			#endregion

			#region Style Property
			bindableType.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.StyleProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.StyleProperty, value, precedence));
			#endregion

			#region IsEnabled Property
			bindableType.AddProperty("IsEnabled", typeof(global::System.Boolean), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.IsEnabledProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.IsEnabledProperty, value, precedence));
			#endregion

			#region IsHitTestVisible Property
			bindableType.AddProperty("IsHitTestVisible", typeof(global::System.Boolean), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.IsHitTestVisibleProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.IsHitTestVisibleProperty, value, precedence));
			#endregion

			#region Visibility Property
			bindableType.AddProperty("Visibility", typeof(global::Windows.UI.Xaml.Visibility), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.VisibilityProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.VisibilityProperty, value, precedence));
			#endregion

			#region Name Property
			// Name is a string dependency property, and null is forwarded to SetValue like any
			// other value.
			bindableType.AddProperty("Name", typeof(global::System.String), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.NameProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.NameProperty, value, precedence));
			#endregion

			#region Margin Property
			// Struct-typed entries such as Margin, and RenderTransformOrigin below, need no Maybe
			// wrapper. SetValue takes the boxed value as object instead of unboxing it here.
			bindableType.AddProperty("Margin", typeof(global::Windows.UI.Xaml.Thickness), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MarginProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MarginProperty, value, precedence));
			#endregion

			#region HorizontalAlignment Property
			bindableType.AddProperty("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.HorizontalAlignmentProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.HorizontalAlignmentProperty, value, precedence));
			#endregion

			#region VerticalAlignment Property
			bindableType.AddProperty("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.VerticalAlignmentProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.VerticalAlignmentProperty, value, precedence));
			#endregion

			#region Width Property
			// Width, Height and the Min/Max pairs are all registered as Single and follow the same
			// forwarding pattern, each with its own ...Property key. Swapping a key would read and
			// write the wrong property while the registered name still matched.
			bindableType.AddProperty("Width", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.WidthProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.WidthProperty, value, precedence));
			#endregion

			#region Height Property
			bindableType.AddProperty("Height", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.HeightProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.HeightProperty, value, precedence));
			#endregion

			#region MinWidth Property
			bindableType.AddProperty("MinWidth", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MinWidthProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MinWidthProperty, value, precedence));
			#endregion

			#region MinHeight Property
			bindableType.AddProperty("MinHeight", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MinHeightProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MinHeightProperty, value, precedence));
			#endregion

			#region MaxWidth Property
			bindableType.AddProperty("MaxWidth", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MaxWidthProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MaxWidthProperty, value, precedence));
			#endregion

			#region MaxHeight Property
			bindableType.AddProperty("MaxHeight", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MaxHeightProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.MaxHeightProperty, value, precedence));
			#endregion

			#region Transitions Property
			bindableType.AddProperty("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.TransitionsProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.TransitionsProperty, value, precedence));
			#endregion

			#region RenderTransform Property
			bindableType.AddProperty("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.RenderTransformProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.RenderTransformProperty, value, precedence));
			#endregion

			#region RenderTransformOrigin Property
			// This is the last registration. A new property needs its own AddProperty call before
			// the return, using the getter/setter shape that matches its kind above.
			bindableType.AddProperty("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).GetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.RenderTransformOriginProperty, precedence), (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ScrollContentPresenter)instance).SetValue(global::Windows.UI.Xaml.Controls.ScrollContentPresenter.RenderTransformOriginProperty, value, precedence));
			#endregion

			// Returns the object that was filled: the caller's parent when one was passed,
			// otherwise the new id-204 type.
			return bindableType;
		}
	}
}
