/*
 * Registers binding metadata for Android's ViewGroup. Build either creates a BindableType for
 * ViewGroup or, when a derived type's builder passes its own BindableType as parent, fills that
 * object, so the base-class members land on the derived type's metadata. It first hands the object
 * to MetadataBuilder_008, then adds one entry per ViewGroup property. Each entry pairs a name and
 * a declared type with a getter lambda and either a setter lambda or null. Every getter here casts
 * the boxed instance to ViewGroup and reads the CLR property, ignoring the precedence argument.
 */
using System;
using Android.Content;
using Android.App;
using Android.Graphics;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Android.Views;
using Windows.UI.Xaml.Controls;
using Uno.UI.Xaml.Controls;
using velneNex.Umbrella.Extensions;
namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_007
	{
		/// <summary>
		/// When parent is null a new ViewGroup BindableType is created and returned; otherwise the
		/// caller's object is filled and handed back, so the return value is always the object that
		/// received these entries.
		/// </summary>
		internal static IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
        {
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(165, typeof(global::Android.Views.ViewGroup));
            // This call comes before the ViewGroup entries, so whatever MetadataBuilder_008
            // registers is added to the same object first, and the deeper builder's entries
            // precede these in registration order.
            MetadataBuilder_008.Build(bindableType);
            	// Value-typed setters wrap the unboxing cast in value.Maybe instead of casting
            	// value directly, since a plain (bool)value on a null value throws
            	// NullReferenceException. The unboxing cast also needs an exactly matching boxed
            	// type: a boxed string "true" throws InvalidCastException, so any conversion must
            	// happen before the setter is called.
            	bindableType.AddProperty("AlwaysDrawnWithCacheEnabled", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).AlwaysDrawnWithCacheEnabled, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).AlwaysDrawnWithCacheEnabled = (bool)v); });
				bindableType.AddProperty("AnimationCacheEnabled", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).AnimationCacheEnabled, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).AnimationCacheEnabled = (bool)v); });
				// A null setter makes the entry read-only through this metadata.
				// MetadataBuilder_005 registers ChildCount again on this same object, with a
				// BindableView getter, whenever the chain passes through it.
				bindableType.AddProperty("ChildCount", typeof(global::System.Int32), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).ChildCount, null);
				// ClipChildren and ClipToPadding are also registered with a null setter, so
				// bindings can read them here but cannot write them.
				bindableType.AddProperty("ClipChildren", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).ClipChildren, null);
				bindableType.AddProperty("ClipToPadding", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).ClipToPadding, null);
				// Enum setters follow the same Maybe pattern as the bool ones, unboxing v to the
				// enum type before assigning it.
				bindableType.AddProperty("DescendantFocusability", typeof(global::Android.Views.DescendantFocusability), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).DescendantFocusability, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).DescendantFocusability = (global::Android.Views.DescendantFocusability)v); });
				// FocusedChild is getter-only and is read on every call, so the value reflects the
				// focus state at the moment of reading.
				bindableType.AddProperty("FocusedChild", typeof(global::Android.Views.View), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).FocusedChild, null);
				// Reference-typed setters skip Maybe and cast value directly: a null value is
				// assigned to the property as null, and an object of another type throws
				// InvalidCastException.
				bindableType.AddProperty("LayoutAnimation", typeof(global::Android.Views.Animations.LayoutAnimationController), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutAnimation, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutAnimation = (global::Android.Views.Animations.LayoutAnimationController)value);
				bindableType.AddProperty("LayoutAnimationListener", typeof(global::Android.Views.Animations.Animation.IAnimationListener), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutAnimationListener, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutAnimationListener = (global::Android.Views.Animations.Animation.IAnimationListener)value);
				bindableType.AddProperty("LayoutMode", typeof(global::Android.Views.ViewLayoutMode), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutMode, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).LayoutMode = (global::Android.Views.ViewLayoutMode)v); });
				// LayoutTransition follows the same direct-cast pattern as LayoutAnimation, so
				// passing null assigns null to the view's LayoutTransition.
				bindableType.AddProperty("LayoutTransition", typeof(global::Android.Animation.LayoutTransition), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutTransition, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).LayoutTransition = (global::Android.Animation.LayoutTransition)value);
				bindableType.AddProperty("MotionEventSplittingEnabled", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).MotionEventSplittingEnabled, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).MotionEventSplittingEnabled = (bool)v); });
				// NestedScrollAxes is registered getter-only, like ChildCount and FocusedChild.
				bindableType.AddProperty("NestedScrollAxes", typeof(global::Android.Views.ScrollAxis), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).NestedScrollAxes, null);
				bindableType.AddProperty("PersistentDrawingCache", typeof(global::Android.Views.PersistentDrawingCaches), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).PersistentDrawingCache, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).PersistentDrawingCache = (global::Android.Views.PersistentDrawingCaches)v); });
				// The (global::System.Object instance, ...) cast to ViewGroup throws
				// InvalidCastException for an instance that isn't a ViewGroup, so these entries
				// only suit types whose instances are ViewGroups.
				bindableType.AddProperty("TouchscreenBlocksFocus", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).TouchscreenBlocksFocus, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).TouchscreenBlocksFocus = (bool)v); });
				bindableType.AddProperty("TransitionGroup", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Android.Views.ViewGroup)instance).TransitionGroup, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Android.Views.ViewGroup)instance).TransitionGroup = (bool)v); });
			// Callers that passed a parent already hold this object, so the returned value matters
			// only when a fresh BindableType was created here.
			return bindableType;
		}
	}
}
