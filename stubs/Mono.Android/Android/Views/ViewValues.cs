// Stand-in for the Android OS API (Android.Views, Android.Views.Animations, .Accessibility, .InputMethods): the enums
// and small types that view properties are declared with. They hold values only; nothing draws, animates or dispatches.
using System;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum AccessibilityLiveRegion { None = 0, Polite = 1, Assertive = 2 }

	public enum DescendantFocusability { BeforeDescendants = 0x20000, AfterDescendants = 0x40000, BlockDescendants = 0x60000 }

	public enum DrawingCacheQuality { Auto = 0, Low = 0x80000, High = 0x100000 }

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0, Left = 3, Top = 48, Right = 5, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17,
		FillVertical = 112, FillHorizontal = 7, Fill = 119, Start = 8388611, End = 8388613,
	}

	public enum ImportantForAccessibility { Auto = 0, Yes = 1, No = 2, NoHideDescendants = 4 }

	public enum LayerType { None = 0, Software = 1, Hardware = 2 }

	public enum LayoutDirection { Ltr = 0, Rtl = 1, Inherit = 2, Locale = 3 }

	public enum OverScrollMode { Always = 0, IfContentScrolls = 1, Never = 2 }

	[Flags]
	public enum PersistentDrawingCaches { NoCache = 0, AnimationCache = 1, ScrollingCache = 2, AllCaches = 3 }

	[Flags]
	public enum ScrollAxis { None = 0, Horizontal = 1, Vertical = 2 }

	public enum ScrollbarPosition { Default = 0, Left = 1, Right = 2 }

	public enum ScrollbarStyles { InsideOverlay = 0, InsideInset = 0x1000000, OutsideOverlay = 0x2000000, OutsideInset = 0x3000000 }

	[Flags]
	public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

	[Flags]
	public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, ImmersiveSticky = 4096 }

	public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

	public enum TextDirection { Inherit = 0, FirstStrong = 1, AnyRtl = 2, Ltr = 3, Rtl = 4, Locale = 5 }

	public enum ViewLayoutMode { ClipBounds = 0, OpticalBounds = 1 }

	/// <summary>
	/// Hands the touches of one area to another view; there are no touches here.
	/// </summary>
	public class TouchDelegate : Java.Lang.Object
	{
	}

	public class ViewOutlineProvider : Java.Lang.Object
	{
	}

	public class ViewOverlay : Java.Lang.Object
	{
	}

	public class ViewTreeObserver : Java.Lang.Object
	{
	}

	/// <summary>
	/// An activity's window: only its flags, since nothing is drawn.
	/// </summary>
	public class Window : Java.Lang.Object
	{
		public WindowManagerFlags Flags { get; private set; }

		/// <summary>
		/// The decor view is a plain View with no parent or children here, so its
		/// IsAttachedToWindow is false. Android's decor view is a view group that holds the
		/// window's content.
		/// </summary>
		public View DecorView { get; } = new View();

		public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

		public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
	}

	public class WindowId : Java.Lang.Object
	{
	}

	public class Display : Java.Lang.Object
	{
	}

	public interface IWindowManager
	{
	}

	public class LayoutInflater : Java.Lang.Object
	{
	}

	public class MenuInflater : Java.Lang.Object
	{
	}

	public class KeyEvent : Java.Lang.Object
	{
		public class DispatcherState : Java.Lang.Object
		{
		}
	}

	public abstract class ActionMode : Java.Lang.Object
	{
		public interface ICallback
		{
		}
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
		public interface IAnimationListener
		{
			void OnAnimationStart(Animation animation);

			void OnAnimationEnd(Animation animation);

			void OnAnimationRepeat(Animation animation);
		}
	}

	public interface IInterpolator
	{
		float GetInterpolation(float input);
	}

	public class LayoutAnimationController : Java.Lang.Object
	{
	}
}

namespace Android.Views.Accessibility
{
	public class AccessibilityNodeProvider : Java.Lang.Object
	{
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7 }
}
