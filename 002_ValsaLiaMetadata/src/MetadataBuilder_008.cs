/*
 * Registers the members of the Android View type as named, typed properties on a BindableType so a
 * binding layer can read and write them by name. Build either takes an existing BindableType and
 * appends entries to it, or creates a new one for Android.Views.View. Each entry pairs a property
 * name and its declared type with a getter lambda and, for writable members, a setter lambda.
 * Every lambda casts the untyped instance to Android.Views.View and ignores the precedence
 * argument. Setters for value-typed members go through value.Maybe before unboxing, while setters
 * for reference-typed members cast value directly.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using velneNex.Umbrella.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata {
	/// <summary>
	/// Holds only the single static Build method, with no fields or shared state, so calling Build
	/// more than once on the same parent adds the same property set to it again.
	/// </summary>
	static class MetadataBuilder_008 {
		/// <summary>
		/// Appends one AddProperty registration per View member, in the order written here, and
		/// returns the same BindableType it filled. Passing a parent lets a caller merge these
		/// entries into a descriptor it already built; leaving it null starts a fresh descriptor.
		/// The return type is IBindableType, so callers see only the interface even though the
		/// concrete object is the BindableType built here.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null) {
			// With a non-null parent the numeric argument and the typeof here are never evaluated,
			// so the parent keeps whatever identity and target type it was created with. Only when
			// parent is null is a new descriptor made, with the number passed through as-is and
			// Android.Views.View as the described type.
			BindableType r = parent ?? new BindableType(149, typeof(Android.Views.View));

			// First read/write entry and the pattern for every value-typed member: the getter
			// casts instance to View and reads the member, boxing the result; the setter hands
			// value to Maybe and only inside its callback unboxes v to the enum type and assigns
			// it. A null instance passes the reference cast unchanged and then throws
			// NullReferenceException at the member access, and an instance that is not a View
			// throws InvalidCastException.
			r.AddProperty(
					property: "AccessibilityLiveRegion", 
					propertyType: typeof(Android.Views.AccessibilityLiveRegion),
					getter: (instance, precedence) => ((Android.Views.View)instance).AccessibilityLiveRegion,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).AccessibilityLiveRegion = (Android.Views.AccessibilityLiveRegion)v) 
			);
			// Registered with a getter only, so this entry exposes the provider for reading and
			// supplies no setter lambda at all. The same getter-only shape is used for every
			// member below that has no setter argument.
			r.AddProperty(
					property: "AccessibilityNodeProvider", 
					propertyType: typeof(Android.Views.Accessibility.AccessibilityNodeProvider),
					getter: (instance, precedence) => ((Android.Views.View)instance).AccessibilityNodeProvider
			);
			// Unboxing in (bool)v requires the boxed object to be exactly a bool; a boxed string
			// such as "true" or a boxed int 1 throws InvalidCastException rather than being
			// converted. Any parsing or coercion therefore has to happen before the value reaches
			// this setter.
			r.AddProperty(
					property: "Activated", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Activated,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Activated = (bool)v) 
			);
			// Declared as float, and the unboxing cast enforces that exactly: a boxed float 0.5f
			// assigns 0.5, but a boxed double 0.5 throws InvalidCastException, even though a
			// double-to-float conversion would exist between unboxed values. The same holds for
			// every float entry below, such as Elevation, Rotation, ScaleX and the translations.
			r.AddProperty(
					property: "Alpha", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).Alpha,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Alpha = (float)v) 
			);
			// Reference-typed setter with no Maybe wrapper: value is cast straight to Animation
			// and assigned. A null value casts to null and is written through as null, and any
			// object that is not an Animation throws InvalidCastException. Background, ClipBounds
			// and the other reference-typed setters follow this shape.
			r.AddProperty(
					property: "Animation", 
					propertyType: typeof(Android.Views.Animations.Animation),
					getter: (instance, precedence) => ((Android.Views.View)instance).Animation,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).Animation = (Android.Views.Animations.Animation)value
			);
			// Read-only token entry; its declared type is the IBinder interface, so whatever
			// implementation the view returns is reported through that interface type. WindowToken
			// further down uses the same declared type.
			r.AddProperty(
					property: "ApplicationWindowToken", 
					propertyType: typeof(Android.OS.IBinder),
					getter: (instance, precedence) => ((Android.Views.View)instance).ApplicationWindowToken
			);
			// Direct cast like Animation, so assigning null through this entry writes null to
			// Background rather than being skipped. Its companions BackgroundTintList and
			// BackgroundTintMode have their own separate entries, and the mode entry is the one
			// enum here whose setter casts directly without Maybe.
			r.AddProperty(
					property: "Background", 
					propertyType: typeof(Android.Graphics.Drawables.Drawable),
					getter: (instance, precedence) => ((Android.Views.View)instance).Background,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).Background = (Android.Graphics.Drawables.Drawable)value
			);
			r.AddProperty(
					property: "BackgroundTintList", 
					propertyType: typeof(Android.Content.Res.ColorStateList),
					getter: (instance, precedence) => ((Android.Views.View)instance).BackgroundTintList,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).BackgroundTintList = (Android.Content.Res.ColorStateList)value
			);
			// Unlike the other enum-typed entries, this setter casts value straight to
			// PorterDuff.Mode with no Maybe wrapper. That cast can yield null without throwing
			// only if PorterDuff.Mode is a reference type.
			r.AddProperty(
					property: "BackgroundTintMode", 
					propertyType: typeof(Android.Graphics.PorterDuff.Mode),
					getter: (instance, precedence) => ((Android.Views.View)instance).BackgroundTintMode,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).BackgroundTintMode = (Android.Graphics.PorterDuff.Mode)value
			);
			// Getter-only int entry; the getter boxes the int, so a caller reading it receives a
			// boxed Int32 and must unbox to int exactly, not to long or another type.
			r.AddProperty(
					property: "Baseline", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Baseline
			);
			// Bottom is writable here, whereas Height and Width further down are registered
			// read-only. The four edge entries Left, Top, Right and Bottom all use the
			// Maybe-then-(int) setter, so each must receive a boxed Int32.
			r.AddProperty(
					property: "Bottom", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Bottom,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Bottom = (int)v) 
			);
			// CameraDistance is typed float like the transform entries but is registered with a
			// getter only, so this descriptor offers no way to assign it.
			r.AddProperty(
					property: "CameraDistance", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).CameraDistance
			);
			r.AddProperty(
					property: "Clickable", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Clickable,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Clickable = (bool)v) 
			);
			r.AddProperty(
					property: "ClipBounds", 
					propertyType: typeof(Android.Graphics.Rect),
					getter: (instance, precedence) => ((Android.Views.View)instance).ClipBounds,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).ClipBounds = (Android.Graphics.Rect)value
			);
			r.AddProperty(
					property: "ClipToOutline", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).ClipToOutline,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ClipToOutline = (bool)v) 
			);
			// Two entries cover the content description: this one typed as the Java ICharSequence
			// interface and the next typed as string. Each has its own getter and setter, both
			// direct casts, so a .NET string passed to this entry must already be an ICharSequence
			// implementation or the cast throws InvalidCastException.
			r.AddProperty(
					property: "ContentDescriptionFormatted", 
					propertyType: typeof(Java.Lang.ICharSequence),
					getter: (instance, precedence) => ((Android.Views.View)instance).ContentDescriptionFormatted,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).ContentDescriptionFormatted = (Java.Lang.ICharSequence)value
			);
			// String-typed description entry with a direct (string) cast: null is assigned as
			// null, and any non-string object, such as a boxed number, throws InvalidCastException
			// instead of being turned into text.
			r.AddProperty(
					property: "ContentDescription", 
					propertyType: typeof(string),
					getter: (instance, precedence) => ((Android.Views.View)instance).ContentDescription,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).ContentDescription = (string)value
			);
			// Context, Display, DrawingCache and Handler are all exposed read-only; each getter
			// just returns whatever object the view currently holds, so reading one before the
			// view is set up can return null.
			r.AddProperty(
					property: "Context", 
					propertyType: typeof(Android.Content.Context),
					getter: (instance, precedence) => ((Android.Views.View)instance).Context
			);
			r.AddProperty(
					property: "Display", 
					propertyType: typeof(Android.Views.Display),
					getter: (instance, precedence) => ((Android.Views.View)instance).Display
			);
			r.AddProperty(
					property: "DrawingCache", 
					propertyType: typeof(Android.Graphics.Bitmap),
					getter: (instance, precedence) => ((Android.Views.View)instance).DrawingCache
			);
			// Color is a value type, so this setter takes the Maybe path and unboxes to
			// Android.Graphics.Color. A boxed int with the same ARGB bits is a different type and
			// throws InvalidCastException, so callers must box an actual Color value.
			r.AddProperty(
					property: "DrawingCacheBackgroundColor", 
					propertyType: typeof(Android.Graphics.Color),
					getter: (instance, precedence) => ((Android.Views.View)instance).DrawingCacheBackgroundColor,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).DrawingCacheBackgroundColor = (Android.Graphics.Color)v) 
			);
			r.AddProperty(
					property: "DrawingCacheEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).DrawingCacheEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).DrawingCacheEnabled = (bool)v) 
			);
			// Enum-typed writable entry on the Maybe path; like AccessibilityLiveRegion,
			// LayoutDirection and Visibility, it unboxes to its own enum type and assigns that
			// value.
			r.AddProperty(
					property: "DrawingCacheQuality", 
					propertyType: typeof(Android.Views.DrawingCacheQuality),
					getter: (instance, precedence) => ((Android.Views.View)instance).DrawingCacheQuality,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).DrawingCacheQuality = (Android.Views.DrawingCacheQuality)v) 
			);
			// Typed long, so the boxed result must be unboxed as Int64; unboxing it as int throws
			// InvalidCastException.
			r.AddProperty(
					property: "DrawingTime", 
					propertyType: typeof(long),
					getter: (instance, precedence) => ((Android.Views.View)instance).DrawingTime
			);
			r.AddProperty(
					property: "DuplicateParentStateEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).DuplicateParentStateEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).DuplicateParentStateEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "Elevation", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).Elevation,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Elevation = (float)v) 
			);
			r.AddProperty(
					property: "Enabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Enabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Enabled = (bool)v) 
			);
			r.AddProperty(
					property: "FilterTouchesWhenObscured", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).FilterTouchesWhenObscured,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).FilterTouchesWhenObscured = (bool)v) 
			);
			// FitsSystemWindows is registered getter-only while neighbouring flags such as
			// Focusable and Enabled are writable, so a binding that tries to set it through this
			// descriptor has no setter to use.
			r.AddProperty(
					property: "FitsSystemWindows", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).FitsSystemWindows
			);
			r.AddProperty(
					property: "Focusable", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Focusable,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Focusable = (bool)v) 
			);
			r.AddProperty(
					property: "FocusableInTouchMode", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).FocusableInTouchMode,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).FocusableInTouchMode = (bool)v) 
			);
			r.AddProperty(
					property: "Handler", 
					propertyType: typeof(Android.OS.Handler),
					getter: (instance, precedence) => ((Android.Views.View)instance).Handler
			);
			r.AddProperty(
					property: "HapticFeedbackEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HapticFeedbackEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).HapticFeedbackEnabled = (bool)v) 
			);
			// Starts a run of read-only bool entries (HasFocus through HasWindowFocus) that report
			// view state; they have no setter, so bindings can observe them but this descriptor
			// provides no way to change them.
			r.AddProperty(
					property: "HasFocus", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasFocus
			);
			r.AddProperty(
					property: "HasFocusable", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasFocusable
			);
			r.AddProperty(
					property: "HasNestedScrollingParent", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasNestedScrollingParent
			);
			r.AddProperty(
					property: "HasOnClickListeners", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasOnClickListeners
			);
			r.AddProperty(
					property: "HasOverlappingRendering", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasOverlappingRendering
			);
			// The one Has-prefixed entry registered with a setter; it takes the Maybe path and
			// unboxes to bool like the other writable flags.
			r.AddProperty(
					property: "HasTransientState", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasTransientState,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).HasTransientState = (bool)v) 
			);
			r.AddProperty(
					property: "HasWindowFocus", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HasWindowFocus
			);
			// Height has only a getter here; Width further down matches it. Assigning size through
			// this descriptor means going through the writable Left, Top, Right and Bottom entries
			// or LayoutParameters instead.
			r.AddProperty(
					property: "Height", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Height
			);
			r.AddProperty(
					property: "HorizontalFadingEdgeEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HorizontalFadingEdgeEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).HorizontalFadingEdgeEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "HorizontalFadingEdgeLength", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).HorizontalFadingEdgeLength
			);
			r.AddProperty(
					property: "HorizontalScrollBarEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).HorizontalScrollBarEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).HorizontalScrollBarEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "Hovered", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Hovered,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Hovered = (bool)v) 
			);
			// Writable int entry; the boxed value must be exactly Int32, so an id held as long or
			// short throws InvalidCastException when unboxed.
			r.AddProperty(
					property: "Id", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Id,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Id = (int)v) 
			);
			r.AddProperty(
					property: "ImportantForAccessibility", 
					propertyType: typeof(Android.Views.ImportantForAccessibility),
					getter: (instance, precedence) => ((Android.Views.View)instance).ImportantForAccessibility,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ImportantForAccessibility = (Android.Views.ImportantForAccessibility)v) 
			);
			// Begins the Is-prefixed entries, all getter-only and all typed bool;
			// IsAccessibilityFocused through IsTextDirectionResolved share that shape.
			r.AddProperty(
					property: "IsAccessibilityFocused", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsAccessibilityFocused
			);
			r.AddProperty(
					property: "IsAttachedToWindow", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsAttachedToWindow
			);
			r.AddProperty(
					property: "IsDirty", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsDirty
			);
			r.AddProperty(
					property: "IsFocused", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsFocused
			);
			r.AddProperty(
					property: "IsHardwareAccelerated", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsHardwareAccelerated
			);
			r.AddProperty(
					property: "IsImportantForAccessibility", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsImportantForAccessibility
			);
			r.AddProperty(
					property: "IsInEditMode", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsInEditMode
			);
			r.AddProperty(
					property: "IsInLayout", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsInLayout
			);
			r.AddProperty(
					property: "IsInTouchMode", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsInTouchMode
			);
			r.AddProperty(
					property: "IsLaidOut", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsLaidOut
			);
			r.AddProperty(
					property: "IsLayoutDirectionResolved", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsLayoutDirectionResolved
			);
			r.AddProperty(
					property: "IsLayoutRequested", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsLayoutRequested
			);
			r.AddProperty(
					property: "IsOpaque", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsOpaque
			);
			r.AddProperty(
					property: "IsPaddingRelative", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsPaddingRelative
			);
			r.AddProperty(
					property: "IsScrollContainer", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsScrollContainer
			);
			r.AddProperty(
					property: "IsShown", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsShown
			);
			r.AddProperty(
					property: "IsTextAlignmentResolved", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsTextAlignmentResolved
			);
			r.AddProperty(
					property: "IsTextDirectionResolved", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).IsTextDirectionResolved
			);
			r.AddProperty(
					property: "KeepScreenOn", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).KeepScreenOn,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).KeepScreenOn = (bool)v) 
			);
			// Typed with the nested KeyEvent.DispatcherState class and registered read-only, like
			// the other object-valued state accessors here.
			r.AddProperty(
					property: "KeyDispatcherState", 
					propertyType: typeof(Android.Views.KeyEvent.DispatcherState),
					getter: (instance, precedence) => ((Android.Views.View)instance).KeyDispatcherState
			);
			// LabelFor, like the NextFocus*Id entries, holds a view id as an int and uses the
			// Maybe-then-(int) setter, so it must receive a boxed Int32.
			r.AddProperty(
					property: "LabelFor", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).LabelFor,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).LabelFor = (int)v) 
			);
			// LayerType is exposed read-only even though it is enum-typed like LayoutDirection,
			// which is writable just below.
			r.AddProperty(
					property: "LayerType", 
					propertyType: typeof(Android.Views.LayerType),
					getter: (instance, precedence) => ((Android.Views.View)instance).LayerType
			);
			r.AddProperty(
					property: "LayoutDirection", 
					propertyType: typeof(Android.Views.LayoutDirection),
					getter: (instance, precedence) => ((Android.Views.View)instance).LayoutDirection,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).LayoutDirection = (Android.Views.LayoutDirection)v) 
			);
			// Typed with the nested ViewGroup.LayoutParams class and set by direct cast, so a null
			// value is assigned as null, and an object of a class that does not derive from
			// LayoutParams throws InvalidCastException.
			r.AddProperty(
					property: "LayoutParameters", 
					propertyType: typeof(Android.Views.ViewGroup.LayoutParams),
					getter: (instance, precedence) => ((Android.Views.View)instance).LayoutParameters,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).LayoutParameters = (Android.Views.ViewGroup.LayoutParams)value
			);
			r.AddProperty(
					property: "Left", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Left,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Left = (int)v) 
			);
			r.AddProperty(
					property: "LongClickable", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).LongClickable,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).LongClickable = (bool)v) 
			);
			// Matrix and the five Measured* entries after it are getter-only; each read calls the
			// View getter at that moment and boxes the result, so successive reads can differ.
			r.AddProperty(
					property: "Matrix", 
					propertyType: typeof(Android.Graphics.Matrix),
					getter: (instance, precedence) => ((Android.Views.View)instance).Matrix
			);
			r.AddProperty(
					property: "MeasuredHeight", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MeasuredHeight
			);
			r.AddProperty(
					property: "MeasuredHeightAndState", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MeasuredHeightAndState
			);
			r.AddProperty(
					property: "MeasuredState", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MeasuredState
			);
			r.AddProperty(
					property: "MeasuredWidth", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MeasuredWidth
			);
			r.AddProperty(
					property: "MeasuredWidthAndState", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MeasuredWidthAndState
			);
			r.AddProperty(
					property: "MinimumHeight", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MinimumHeight
			);
			r.AddProperty(
					property: "MinimumWidth", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).MinimumWidth
			);
			// Writable bool on the Maybe path; the same shape repeats for the five NextFocus*Id
			// int entries that follow, each unboxing to int.
			r.AddProperty(
					property: "NestedScrollingEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).NestedScrollingEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).NestedScrollingEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "NextFocusDownId", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).NextFocusDownId,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).NextFocusDownId = (int)v) 
			);
			r.AddProperty(
					property: "NextFocusForwardId", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).NextFocusForwardId,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).NextFocusForwardId = (int)v) 
			);
			r.AddProperty(
					property: "NextFocusLeftId", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).NextFocusLeftId,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).NextFocusLeftId = (int)v) 
			);
			r.AddProperty(
					property: "NextFocusRightId", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).NextFocusRightId,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).NextFocusRightId = (int)v) 
			);
			r.AddProperty(
					property: "NextFocusUpId", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).NextFocusUpId,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).NextFocusUpId = (int)v) 
			);
			// Listener-typed entry with a direct cast to the nested IOnFocusChangeListener
			// interface: null is assigned as null, and an object not implementing the interface
			// throws InvalidCastException.
			r.AddProperty(
					property: "OnFocusChangeListener", 
					propertyType: typeof(Android.Views.View.IOnFocusChangeListener),
					getter: (instance, precedence) => ((Android.Views.View)instance).OnFocusChangeListener,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).OnFocusChangeListener = (Android.Views.View.IOnFocusChangeListener)value
			);
			// Direct-cast setter for a reference type; OverScrollMode right after it is an enum
			// and so goes through Maybe instead.
			r.AddProperty(
					property: "OutlineProvider", 
					propertyType: typeof(Android.Views.ViewOutlineProvider),
					getter: (instance, precedence) => ((Android.Views.View)instance).OutlineProvider,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).OutlineProvider = (Android.Views.ViewOutlineProvider)value
			);
			r.AddProperty(
					property: "OverScrollMode", 
					propertyType: typeof(Android.Views.OverScrollMode),
					getter: (instance, precedence) => ((Android.Views.View)instance).OverScrollMode,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).OverScrollMode = (Android.Views.OverScrollMode)v) 
			);
			r.AddProperty(
					property: "Overlay", 
					propertyType: typeof(Android.Views.ViewOverlay),
					getter: (instance, precedence) => ((Android.Views.View)instance).Overlay
			);
			// The six padding entries, PaddingBottom through PaddingTop, are all getter-only ints.
			r.AddProperty(
					property: "PaddingBottom", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).PaddingBottom
			);
			r.AddProperty(
					property: "PaddingEnd", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).PaddingEnd
			);
			r.AddProperty(
					property: "PaddingLeft", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).PaddingLeft
			);
			r.AddProperty(
					property: "PaddingRight", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).PaddingRight
			);
			r.AddProperty(
					property: "PaddingStart", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).PaddingStart
			);
			r.AddProperty(
					property: "PaddingTop", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).PaddingTop
			);
			// Parent and ParentForAccessibility are both typed as the IViewParent interface and
			// are read-only.
			r.AddProperty(
					property: "Parent", 
					propertyType: typeof(Android.Views.IViewParent),
					getter: (instance, precedence) => ((Android.Views.View)instance).Parent
			);
			r.AddProperty(
					property: "ParentForAccessibility", 
					propertyType: typeof(Android.Views.IViewParent),
					getter: (instance, precedence) => ((Android.Views.View)instance).ParentForAccessibility
			);
			// PivotX and PivotY are writable floats on the Maybe path, so each must receive a
			// boxed float; a boxed int such as 10 throws InvalidCastException rather than becoming
			// 10f.
			r.AddProperty(
					property: "PivotX", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).PivotX,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).PivotX = (float)v) 
			);
			r.AddProperty(
					property: "PivotY", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).PivotY,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).PivotY = (float)v) 
			);
			r.AddProperty(
					property: "Pressed", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Pressed,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Pressed = (bool)v) 
			);
			r.AddProperty(
					property: "Resources", 
					propertyType: typeof(Android.Content.Res.Resources),
					getter: (instance, precedence) => ((Android.Views.View)instance).Resources
			);
			r.AddProperty(
					property: "Right", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Right,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Right = (int)v) 
			);
			// Typed as Android.Views.View itself, so reading it yields another View, which can in
			// turn be read through these same entries.
			r.AddProperty(
					property: "RootView", 
					propertyType: typeof(Android.Views.View),
					getter: (instance, precedence) => ((Android.Views.View)instance).RootView
			);
			r.AddProperty(
					property: "Rotation", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).Rotation,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Rotation = (float)v) 
			);
			r.AddProperty(
					property: "RotationX", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).RotationX,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).RotationX = (float)v) 
			);
			r.AddProperty(
					property: "RotationY", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).RotationY,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).RotationY = (float)v) 
			);
			r.AddProperty(
					property: "SaveEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).SaveEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).SaveEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "SaveFromParentEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).SaveFromParentEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).SaveFromParentEnabled = (bool)v) 
			);
			// ScaleX and ScaleY follow the float pattern: a boxed 2.0f assigns 2, while a boxed
			// 2.0 double throws InvalidCastException on unboxing.
			r.AddProperty(
					property: "ScaleX", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScaleX,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScaleX = (float)v) 
			);
			r.AddProperty(
					property: "ScaleY", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScaleY,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScaleY = (float)v) 
			);
			// The four scrollbar entries from here on are writable and typed int except
			// ScrollBarStyle, which unboxes to the ScrollbarStyles enum; each goes through Maybe.
			r.AddProperty(
					property: "ScrollBarDefaultDelayBeforeFade", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollBarDefaultDelayBeforeFade,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollBarDefaultDelayBeforeFade = (int)v) 
			);
			r.AddProperty(
					property: "ScrollBarFadeDuration", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollBarFadeDuration,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollBarFadeDuration = (int)v) 
			);
			r.AddProperty(
					property: "ScrollBarSize", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollBarSize,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollBarSize = (int)v) 
			);
			r.AddProperty(
					property: "ScrollBarStyle", 
					propertyType: typeof(Android.Views.ScrollbarStyles),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollBarStyle,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollBarStyle = (Android.Views.ScrollbarStyles)v) 
			);
			// ScrollX and ScrollY are writable ints on the Maybe path, so each must receive a
			// boxed Int32.
			r.AddProperty(
					property: "ScrollX", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollX,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollX = (int)v) 
			);
			r.AddProperty(
					property: "ScrollY", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollY,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollY = (int)v) 
			);
			r.AddProperty(
					property: "ScrollbarFadingEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).ScrollbarFadingEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).ScrollbarFadingEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "Selected", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).Selected,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Selected = (bool)v) 
			);
			// SolidColor is typed int rather than Color, so its boxed value is an Int32 and cannot
			// be unboxed directly as Android.Graphics.Color.
			r.AddProperty(
					property: "SolidColor", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).SolidColor
			);
			r.AddProperty(
					property: "SoundEffectsEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).SoundEffectsEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).SoundEffectsEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "StateListAnimator", 
					propertyType: typeof(Android.Animation.StateListAnimator),
					getter: (instance, precedence) => ((Android.Views.View)instance).StateListAnimator,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).StateListAnimator = (Android.Animation.StateListAnimator)value
			);
			// Writable and typed with the StatusBarVisibility enum, while WindowSystemUiVisibility
			// further down is a separate read-only entry typed with SystemUiFlags; the two entries
			// have different declared types.
			r.AddProperty(
					property: "SystemUiVisibility", 
					propertyType: typeof(Android.Views.StatusBarVisibility),
					getter: (instance, precedence) => ((Android.Views.View)instance).SystemUiVisibility,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).SystemUiVisibility = (Android.Views.StatusBarVisibility)v) 
			);
			// Direct cast to Java.Lang.Object. Casting from object never applies user-defined
			// conversions, so a plain .NET string or boxed number passed here throws
			// InvalidCastException; only an actual Java.Lang.Object instance or null can be
			// assigned.
			r.AddProperty(
					property: "Tag", 
					propertyType: typeof(Java.Lang.Object),
					getter: (instance, precedence) => ((Android.Views.View)instance).Tag,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).Tag = (Java.Lang.Object)value
			);
			r.AddProperty(
					property: "TextAlignment", 
					propertyType: typeof(Android.Views.TextAlignment),
					getter: (instance, precedence) => ((Android.Views.View)instance).TextAlignment,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).TextAlignment = (Android.Views.TextAlignment)v) 
			);
			r.AddProperty(
					property: "TextDirection", 
					propertyType: typeof(Android.Views.TextDirection),
					getter: (instance, precedence) => ((Android.Views.View)instance).TextDirection,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).TextDirection = (Android.Views.TextDirection)v) 
			);
			r.AddProperty(
					property: "Top", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Top,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Top = (int)v) 
			);
			r.AddProperty(
					property: "TouchDelegate", 
					propertyType: typeof(Android.Views.TouchDelegate),
					getter: (instance, precedence) => ((Android.Views.View)instance).TouchDelegate,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).TouchDelegate = (Android.Views.TouchDelegate)value
			);
			// Declared with a generic list type, so reading it gives a list of Views. It has no
			// setter, so the list cannot be replaced through this entry.
			r.AddProperty(
					property: "Touchables", 
					propertyType: typeof(System.Collections.Generic.IList<Android.Views.View>),
					getter: (instance, precedence) => ((Android.Views.View)instance).Touchables
			);
			// String entry with a direct cast: null is written through as null, and a non-string
			// object throws InvalidCastException.
			r.AddProperty(
					property: "TransitionName", 
					propertyType: typeof(string),
					getter: (instance, precedence) => ((Android.Views.View)instance).TransitionName,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).TransitionName = (string)value
			);
			// TranslationX, TranslationY and TranslationZ are writable floats, each unboxed
			// exactly to float inside Maybe.
			r.AddProperty(
					property: "TranslationX", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).TranslationX,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).TranslationX = (float)v) 
			);
			r.AddProperty(
					property: "TranslationY", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).TranslationY,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).TranslationY = (float)v) 
			);
			r.AddProperty(
					property: "TranslationZ", 
					propertyType: typeof(float),
					getter: (instance, precedence) => ((Android.Views.View)instance).TranslationZ,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).TranslationZ = (float)v) 
			);
			r.AddProperty(
					property: "VerticalFadingEdgeEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).VerticalFadingEdgeEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).VerticalFadingEdgeEnabled = (bool)v) 
			);
			r.AddProperty(
					property: "VerticalFadingEdgeLength", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).VerticalFadingEdgeLength
			);
			r.AddProperty(
					property: "VerticalScrollBarEnabled", 
					propertyType: typeof(bool),
					getter: (instance, precedence) => ((Android.Views.View)instance).VerticalScrollBarEnabled,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).VerticalScrollBarEnabled = (bool)v) 
			);
			// Enum entry on the Maybe path; VerticalScrollbarWidth below is an int but read-only.
			r.AddProperty(
					property: "VerticalScrollbarPosition", 
					propertyType: typeof(Android.Views.ScrollbarPosition),
					getter: (instance, precedence) => ((Android.Views.View)instance).VerticalScrollbarPosition,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).VerticalScrollbarPosition = (Android.Views.ScrollbarPosition)v) 
			);
			r.AddProperty(
					property: "VerticalScrollbarWidth", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).VerticalScrollbarWidth
			);
			r.AddProperty(
					property: "ViewTreeObserver", 
					propertyType: typeof(Android.Views.ViewTreeObserver),
					getter: (instance, precedence) => ((Android.Views.View)instance).ViewTreeObserver
			);
			r.AddProperty(
					property: "Visibility", 
					propertyType: typeof(Android.Views.ViewStates),
					getter: (instance, precedence) => ((Android.Views.View)instance).Visibility,
					setter: (instance,  value, precedence) => value.Maybe(v => ((Android.Views.View)instance).Visibility = (Android.Views.ViewStates)v) 
			);
			r.AddProperty(
					property: "Width", 
					propertyType: typeof(int),
					getter: (instance, precedence) => ((Android.Views.View)instance).Width
			);
			r.AddProperty(
					property: "WindowId", 
					propertyType: typeof(Android.Views.WindowId),
					getter: (instance, precedence) => ((Android.Views.View)instance).WindowId
			);
			r.AddProperty(
					property: "WindowSystemUiVisibility", 
					propertyType: typeof(Android.Views.SystemUiFlags),
					getter: (instance, precedence) => ((Android.Views.View)instance).WindowSystemUiVisibility
			);
			r.AddProperty(
					property: "WindowToken", 
					propertyType: typeof(Android.OS.IBinder),
					getter: (instance, precedence) => ((Android.Views.View)instance).WindowToken
			);
			r.AddProperty(
					property: "WindowVisibility", 
					propertyType: typeof(Android.Views.ViewStates),
					getter: (instance, precedence) => ((Android.Views.View)instance).WindowVisibility
			);
			// Registered last and typed with the nested ApplyWindowInsetsHandler type; its setter
			// casts value directly without Maybe, so null is assigned as null and any object of
			// another type throws InvalidCastException.
			r.AddProperty(
					property: "ApplyWindowInsets", 
					propertyType: typeof(Android.Views.View.ApplyWindowInsetsHandler),
					getter: (instance, precedence) => ((Android.Views.View)instance).ApplyWindowInsets,
					setter: (instance,  value, precedence) => ((Android.Views.View)instance).ApplyWindowInsets = (Android.Views.View.ApplyWindowInsetsHandler)value
			);

			// Returns the same object that was filled above, whether it was the caller's parent or
			// the newly created descriptor.
			return r;
		}
	}
}
