// Stand-in for the Android OS API (Android.Views.View, ViewGroup): the view properties that the generated binding
// metadata (002_ValsaLiaMetadata) reads and writes by name. They only hold their values; nothing is drawn or laid out.
using System.Collections.Generic;
using Android.Animation;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views.Accessibility;
using Android.Views.Animations;

namespace Android.Views
{
	public partial class View
	{
		public delegate void ApplyWindowInsetsHandler(View view);

		public interface IOnFocusChangeListener
		{
			void OnFocusChange(View view, bool hasFocus);
		}

		public ViewStates Visibility { get; set; } = ViewStates.Visible;

		/// <summary>
		/// Visible, and so are all the view groups it sits in.
		/// </summary>
		public bool IsShown => Visibility == ViewStates.Visible && (!(Parent is View parent) || parent.IsShown);

		public int Width => Right - Left;

		public int Height => Bottom - Top;

		public View RootView => Parent is View parent ? parent.RootView : this;

		/// <summary>
		/// This gives the direct parent. Android gives the nearest ancestor that is important for
		/// accessibility.
		/// </summary>
		public IViewParent ParentForAccessibility => Parent;

		public Resources Resources => Context?.Resources;

		/// <summary>
		/// This is true whenever the topmost parent is a ViewGroup. Android reports whether the
		/// view is really attached to a window.
		/// </summary>
		public bool IsAttachedToWindow => RootView is ViewGroup;

		/// <summary>
		/// This always gives this view alone. Android lists only touchable views, and includes a
		/// view group's descendants.
		/// </summary>
		public IList<View> Touchables => new List<View> { this };

		public Java.Lang.Object Tag { get; set; }

		public ApplyWindowInsetsHandler ApplyWindowInsets { get; set; }

		public IOnFocusChangeListener OnFocusChangeListener { get; set; }

		public bool HasOnClickListeners { get; }

		/// <summary>
		/// What <see cref="global::AndroidViewExtensions"/> gives as this view's TextAlignment.
		/// </summary>
		internal TextAlignment TextAlignmentValue { get; set; }

		/// <summary>
		/// Settable properties start at their type's default. Android starts Id, LabelFor and the
		/// NextFocus ids at -1, and SaveEnabled, SaveFromParentEnabled, HapticFeedbackEnabled and
		/// SoundEffectsEnabled at true.
		/// </summary>
		public AccessibilityLiveRegion AccessibilityLiveRegion { get; set; }
		public bool Activated { get; set; }
		public Android.Views.Animations.Animation Animation { get; set; }
		public Drawable Background { get; set; }
		public ColorStateList BackgroundTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode BackgroundTintMode { get; set; }
		public int Bottom { get; set; }
		public bool Clickable { get; set; }
		public bool ClipToOutline { get; set; }
		public Java.Lang.ICharSequence ContentDescriptionFormatted { get; set; }
		public Color DrawingCacheBackgroundColor { get; set; }
		public bool DrawingCacheEnabled { get; set; }
		public DrawingCacheQuality DrawingCacheQuality { get; set; }
		public bool DuplicateParentStateEnabled { get; set; }
		public bool FilterTouchesWhenObscured { get; set; }
		public bool Focusable { get; set; }
		public bool FocusableInTouchMode { get; set; }
		public bool HapticFeedbackEnabled { get; set; }
		public bool HasTransientState { get; set; }
		public bool HorizontalFadingEdgeEnabled { get; set; }
		public bool HorizontalScrollBarEnabled { get; set; }
		public bool Hovered { get; set; }
		public int Id { get; set; }
		public ImportantForAccessibility ImportantForAccessibility { get; set; }
		public bool KeepScreenOn { get; set; }
		public int LabelFor { get; set; }
		/// <summary>
		/// This returns whatever was set, Inherit included. Android's getter returns the resolved
		/// direction, Ltr or Rtl.
		/// </summary>
		public LayoutDirection LayoutDirection { get; set; }
		public Android.Views.ViewGroup.LayoutParams LayoutParameters { get; set; }
		public int Left { get; set; }
		public bool LongClickable { get; set; }
		public bool NestedScrollingEnabled { get; set; }
		public int NextFocusDownId { get; set; }
		public int NextFocusForwardId { get; set; }
		public int NextFocusLeftId { get; set; }
		public int NextFocusRightId { get; set; }
		public int NextFocusUpId { get; set; }
		public ViewOutlineProvider OutlineProvider { get; set; }
		public OverScrollMode OverScrollMode { get; set; }
		public float PivotX { get; set; }
		public float PivotY { get; set; }
		public bool Pressed { get; set; }
		public int Right { get; set; }
		public float Rotation { get; set; }
		public float RotationX { get; set; }
		public float RotationY { get; set; }
		public bool SaveEnabled { get; set; }
		public bool SaveFromParentEnabled { get; set; }
		public int ScrollBarDefaultDelayBeforeFade { get; set; }
		public int ScrollBarFadeDuration { get; set; }
		public int ScrollBarSize { get; set; }
		public ScrollbarStyles ScrollBarStyle { get; set; }
		public int ScrollX { get; set; }
		public int ScrollY { get; set; }
		public bool ScrollbarFadingEnabled { get; set; }
		public bool Selected { get; set; }
		public bool SoundEffectsEnabled { get; set; }
		public StateListAnimator StateListAnimator { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public TextDirection TextDirection { get; set; }
		public int Top { get; set; }
		public TouchDelegate TouchDelegate { get; set; }
		public string TransitionName { get; set; }
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public float TranslationZ { get; set; }
		public bool VerticalFadingEdgeEnabled { get; set; }
		public bool VerticalScrollBarEnabled { get; set; }
		public ScrollbarPosition VerticalScrollbarPosition { get; set; }

		/// <summary>
		/// These getters are never assigned here, so each gives its type's default. Android
		/// computes them from the live view.
		/// </summary>
		public AccessibilityNodeProvider AccessibilityNodeProvider { get; }
		public IBinder ApplicationWindowToken { get; }
		public int Baseline { get; }
		public float CameraDistance { get; }
		public Display Display { get; }
		public Bitmap DrawingCache { get; }
		public long DrawingTime { get; }
		public bool FitsSystemWindows { get; }
		public Handler Handler { get; }
		public bool HasFocus { get; }
		public bool HasFocusable { get; }
		public bool HasNestedScrollingParent { get; }
		public bool HasOverlappingRendering { get; }
		public bool HasWindowFocus { get; }
		public int HorizontalFadingEdgeLength { get; }
		public bool IsAccessibilityFocused { get; }
		public bool IsDirty { get; }
		public bool IsFocused { get; }
		public bool IsHardwareAccelerated { get; }
		public bool IsImportantForAccessibility { get; }
		public bool IsInEditMode { get; }
		public bool IsInLayout { get; }
		public bool IsInTouchMode { get; }
		public bool IsLaidOut { get; }
		public bool IsLayoutDirectionResolved { get; }
		public bool IsLayoutRequested { get; }
		public bool IsOpaque { get; }
		public bool IsPaddingRelative { get; }
		public bool IsScrollContainer { get; }
		public bool IsTextAlignmentResolved { get; }
		public bool IsTextDirectionResolved { get; }
		public Android.Views.KeyEvent.DispatcherState KeyDispatcherState { get; }
		public LayerType LayerType { get; }
		public Matrix Matrix { get; }
		public int MeasuredHeightAndState { get; }
		public int MeasuredState { get; }
		public int MeasuredWidthAndState { get; }
		public int MinimumHeight { get; }
		public int MinimumWidth { get; }
		public ViewOverlay Overlay { get; }
		public int PaddingBottom { get; }
		public int PaddingEnd { get; }
		public int PaddingLeft { get; }
		public int PaddingRight { get; }
		public int PaddingStart { get; }
		public int PaddingTop { get; }
		public int SolidColor { get; }
		public int VerticalFadingEdgeLength { get; }
		public int VerticalScrollbarWidth { get; }
		public ViewTreeObserver ViewTreeObserver { get; }
		public WindowId WindowId { get; }
		public SystemUiFlags WindowSystemUiVisibility { get; }
		public IBinder WindowToken { get; }

		public Android.Graphics.Rect ClipBounds { get; set; }
		public ViewStates WindowVisibility { get; }
	}

	public partial class ViewGroup
	{
		public bool AlwaysDrawnWithCacheEnabled { get; set; }
		public bool AnimationCacheEnabled { get; set; }
		/// <summary>
		/// Both are always false here. Android's default for both is true.
		/// </summary>
		public bool ClipChildren { get; }
		public bool ClipToPadding { get; }
		/// <summary>
		/// This starts at 0, which is none of the listed values. Android starts at
		/// BeforeDescendants.
		/// </summary>
		public DescendantFocusability DescendantFocusability { get; set; }
		public View FocusedChild { get; }
		public LayoutAnimationController LayoutAnimation { get; set; }
		public Android.Views.Animations.Animation.IAnimationListener LayoutAnimationListener { get; set; }
		public ViewLayoutMode LayoutMode { get; set; }
		public LayoutTransition LayoutTransition { get; set; }
		public bool MotionEventSplittingEnabled { get; set; }
		public ScrollAxis NestedScrollAxes { get; }
		public PersistentDrawingCaches PersistentDrawingCache { get; set; }
		public bool TouchscreenBlocksFocus { get; set; }
		public bool TransitionGroup { get; set; }

		/// <summary>
		/// How a child wants to be laid out in its view group: a width and a height in pixels, or
		/// <see cref="MatchParent"/>, <see cref="WrapContent"/>.
		/// </summary>
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}
	}
}

/// <summary>
/// Android.Views.View.TextAlignment, as an extension property. A member on View itself would shadow the UI framework's
/// TextAlignment enum in every element class (they all derive from View), so that <c>TextAlignment.Center</c> written
/// there would name the property. In the global namespace so that the generated metadata reaches it without importing
/// Android.Views.
/// </summary>
public static class AndroidViewExtensions
{
	extension(Android.Views.View view)
	{
		public Android.Views.TextAlignment TextAlignment
		{
			get => view.TextAlignmentValue;
			set => view.TextAlignmentValue = value;
		}
	}
}
