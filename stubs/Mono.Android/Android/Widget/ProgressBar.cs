// Stand-in for the Android OS API (Android.Widget.ProgressBar): the properties that the generated binding metadata
// (002_ValsaLiaMetadata) reads and writes. They hold their values; no progress is drawn.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;

namespace Android.Widget
{
	public class ProgressBar : View
	{
		public ProgressBar()
		{
		}

		public ProgressBar(Context context)
			: base(context)
		{
		}

		protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool Indeterminate { get; set; }
		public Drawable IndeterminateDrawable { get; set; }
		public ColorStateList IndeterminateTintList { get; set; }
		public PorterDuff.Mode IndeterminateTintMode { get; set; }
		public IInterpolator Interpolator { get; set; }
		/// <summary>
		/// This starts at zero here, where Android starts at 100. Progress is not clamped to it,
		/// unlike Android.
		/// </summary>
		public int Max { get; set; }
		public int Progress { get; set; }
		public ColorStateList ProgressBackgroundTintList { get; set; }
		public PorterDuff.Mode ProgressBackgroundTintMode { get; set; }
		public Drawable ProgressDrawable { get; set; }
		public ColorStateList ProgressTintList { get; set; }
		public PorterDuff.Mode ProgressTintMode { get; set; }
		public int SecondaryProgress { get; set; }
		public ColorStateList SecondaryProgressTintList { get; set; }
		public PorterDuff.Mode SecondaryProgressTintMode { get; set; }
	}
}
