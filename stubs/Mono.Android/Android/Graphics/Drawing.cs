// Stand-in for the Android OS API (Android.Graphics, Android.Graphics.Drawables): the drawing values that view
// properties are declared with. Nothing is drawn; a drawable, bitmap or typeface is only a value to hand around.
using System;

namespace Android.Graphics
{
	public class Rect : Java.Lang.Object
	{
		public int Left { get; set; }

		public int Top { get; set; }

		public int Right { get; set; }

		public int Bottom { get; set; }
	}

	public class Matrix : Java.Lang.Object
	{
	}

	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode { Clear, Src, Dst, SrcOver, DstOver, SrcIn, DstIn, SrcOut, DstOut, SrcAtop, DstAtop, Xor, Darken, Lighten, Multiply, Screen, Add, Overlay }
	}

	public class Bitmap : Java.Lang.Object
	{
	}

	public class Typeface : Java.Lang.Object
	{
		public static Typeface Default { get; } = new Typeface();
	}

	public class ColorFilter : Java.Lang.Object
	{
	}

	[Flags]
	public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4, UnderlineText = 8, StrikeThruText = 16, FakeBoldText = 32 }
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
	}
}
