// Stand-in for the Android OS API (Android.Widget.ImageView): the properties that the generated binding metadata
// (002_ValsaLiaMetadata) reads and writes. They hold their values; no image is drawn.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public class ImageView : View
	{
		public ImageView()
		{
		}

		public ImageView(Context context)
			: base(context)
		{
		}

		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool AdjustViewBounds { get; }
		public bool BaselineAlignBottom { get; set; }
		public ColorFilter ColorFilter { get; }
		public bool CropToPadding { get; set; }
		public Drawable Drawable { get; }
		public int ImageAlpha { get; set; }
		public Matrix ImageMatrix { get; set; }
		public ColorStateList ImageTintList { get; set; }
		public PorterDuff.Mode ImageTintMode { get; set; }
		public int MaxHeight { get; }
		public int MaxWidth { get; }
	}
}
