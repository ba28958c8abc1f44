// Stand-in for the Android OS API (Android.Widget.FrameLayout, LinearLayout, ScrollView, HorizontalScrollView): view
// groups with the properties that the generated binding metadata (002_ValsaLiaMetadata) reads and writes. Nothing is
// laid out or scrolled; the properties hold their values.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }

	[Flags]
	public enum ShowDividers { None = 0, Beginning = 1, Middle = 2, End = 4 }

	public class FrameLayout : ViewGroup
	{
		public FrameLayout()
		{
		}

		public FrameLayout(Context context)
			: base(context)
		{
		}

		protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// This is always false here, apart from MeasureAllChildren. Android's getter returns
		/// MeasureAllChildren.
		/// </summary>
		public bool ConsiderGoneChildrenWhenMeasuring { get; }
		public Drawable Foreground { get; set; }
		public GravityFlags ForegroundGravity { get; }
		public ColorStateList ForegroundTintList { get; set; }
		public PorterDuff.Mode ForegroundTintMode { get; set; }
		public bool MeasureAllChildren { get; set; }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout()
		{
		}

		public LinearLayout(Context context)
			: base(context)
		{
		}

		protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// This starts false here. Android starts it at true, and starts BaselineAlignedChildIndex
		/// and WeightSum at -1.
		/// </summary>
		public bool BaselineAligned { get; set; }
		public int BaselineAlignedChildIndex { get; set; }
		public Drawable DividerDrawable { get; }
		public int DividerPadding { get; set; }
		public bool MeasureWithLargestChildEnabled { get; set; }
		public Orientation Orientation { get; set; }
		public ShowDividers ShowDividers { get; set; }
		public float WeightSum { get; set; }
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView()
		{
		}

		public ScrollView(Context context)
			: base(context)
		{
		}

		protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool FillViewport { get; set; }
		public int MaxScrollAmount { get; }
		public bool SmoothScrollingEnabled { get; set; }
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView()
		{
		}

		public HorizontalScrollView(Context context)
			: base(context)
		{
		}

		protected HorizontalScrollView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool FillViewport { get; set; }
		public int MaxScrollAmount { get; }
		public bool SmoothScrollingEnabled { get; set; }
	}

	/// <summary>
	/// Works out a scroll's positions over time; nothing scrolls here.
	/// </summary>
	public class Scroller : Java.Lang.Object
	{
	}
}
