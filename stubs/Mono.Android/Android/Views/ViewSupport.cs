// Stand-in for the Android OS API values that views are built with: Android.Runtime.JniHandleOwnership (the Java peer
// constructor every view has), Android.Graphics.Color (an ARGB colour) and Android.Support.V4.View.ViewCompat
// (elevation on any Android version), Android.Animation.LayoutTransition and StateListAnimator (a view group's change
// animations, a view's state animations).
namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int r, int g, int b, int a = 255)
		{
			R = (byte)r;
			G = (byte)g;
			B = (byte)b;
			A = (byte)a;
		}

		public byte A { get; }

		public byte R { get; }

		public byte G { get; }

		public byte B { get; }

		public static Color Black => new Color(0, 0, 0);

		public static Color White => new Color(255, 255, 255);

		public static Color Transparent => new Color(0, 0, 0, 0);

		public static Color Argb(int a, int r, int g, int b) => new Color(r, g, b, a);

		public int ToArgb() => (A << 24) | (R << 16) | (G << 8) | B;

		public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
	}
}

namespace Android.Support.V4.View
{
	public static class ViewCompat
	{
		public static void SetElevation(Android.Views.View view, float elevation) => view.Elevation = elevation;
	}
}

namespace Android.Animation
{
	/// <summary>
	/// The animations a view group runs as children come and go; there are none to run here.
	/// </summary>
	public class LayoutTransition : Java.Lang.Object
	{
	}

	public class StateListAnimator : Java.Lang.Object
	{
	}
}
