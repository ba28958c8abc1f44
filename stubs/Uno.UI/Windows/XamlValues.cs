// Stand-in for the UI framework's layout and text values (Windows.UI.Xaml: Thickness, GridLength, CornerRadius,
// Duration, FontWeight and the alignment, visibility and orientation enums; Windows.Foundation.Rect and Size).
using System;

namespace Windows.UI.Xaml
{
	public enum Visibility
	{
		Visible = 0,
		Collapsed = 1,
	}

	public enum HorizontalAlignment
	{
		Left = 0,
		Center = 1,
		Right = 2,
		Stretch = 3,
	}

	public enum VerticalAlignment
	{
		Top = 0,
		Center = 1,
		Bottom = 2,
		Stretch = 3,
	}

	public enum Orientation
	{
		Vertical = 0,
		Horizontal = 1,
	}

	public enum TextAlignment
	{
		Center = 0,
		Left = 1,
		Right = 2,
		Justify = 3,
	}

	public enum Stretch
	{
		None = 0,
		Fill = 1,
		Uniform = 2,
		UniformToFill = 3,
	}

	public enum GridUnitType
	{
		Auto = 0,
		Pixel = 1,
		Star = 2,
	}

	public struct GridLength
	{
		public GridLength(double value, GridUnitType type = GridUnitType.Pixel)
		{
			Value = value;
			GridUnitType = type;
		}

		public double Value { get; }

		public GridUnitType GridUnitType { get; }

		public bool IsAuto => GridUnitType == GridUnitType.Auto;

		public bool IsStar => GridUnitType == GridUnitType.Star;

		public static GridLength Auto => new GridLength(1, GridUnitType.Auto);

		public override string ToString() => IsAuto ? "Auto" : IsStar ? Value + "*" : Value.ToString();
	}

	public struct Thickness
	{
		public Thickness(double uniform) : this(uniform, uniform, uniform, uniform)
		{
		}

		public Thickness(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical)
		{
		}

		public Thickness(double left, double top, double right, double bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public double Left { get; set; }

		public double Top { get; set; }

		public double Right { get; set; }

		public double Bottom { get; set; }
	}

	public struct CornerRadius
	{
		public CornerRadius(double uniform) : this(uniform, uniform, uniform, uniform)
		{
		}

		public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
		{
			TopLeft = topLeft;
			TopRight = topRight;
			BottomRight = bottomRight;
			BottomLeft = bottomLeft;
		}

		public double TopLeft { get; set; }

		public double TopRight { get; set; }

		public double BottomRight { get; set; }

		public double BottomLeft { get; set; }
	}

	public struct Duration
	{
		public Duration(TimeSpan timeSpan)
		{
			TimeSpan = timeSpan;
		}

		public TimeSpan TimeSpan { get; }

		public static implicit operator Duration(TimeSpan timeSpan) => new Duration(timeSpan);
	}

	public struct FontWeight
	{
		public ushort Weight { get; set; }
	}

	public static class FontWeights
	{
		public static FontWeight Light => new FontWeight { Weight = 300 };

		public static FontWeight Normal => new FontWeight { Weight = 400 };

		public static FontWeight SemiBold => new FontWeight { Weight = 600 };

		public static FontWeight Bold => new FontWeight { Weight = 700 };
	}
}

namespace Windows.Foundation
{
	public struct Rect
	{
		/// <summary>
		/// Unlike UWP's Rect, which throws on a negative width or height, this constructor stores
		/// any values it is given.
		/// </summary>
		public Rect(double x, double y, double width, double height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public double X { get; set; }

		public double Y { get; set; }

		public double Width { get; set; }

		public double Height { get; set; }
	}

	public struct Size
	{
		/// <summary>
		/// As with Rect, negative sizes are kept here, where UWP's Size throws.
		/// </summary>
		public Size(double width, double height)
		{
			Width = width;
			Height = height;
		}

		public double Width { get; set; }

		public double Height { get; set; }
	}
}

namespace Windows.ApplicationModel
{
	/// <summary>
	/// Whether code runs in a designer; never, here.
	/// </summary>
	public static class DesignMode
	{
		public static bool DesignModeEnabled => false;
	}
}

namespace Windows.UI.Xaml.Navigation
{
	public enum NavigationMode
	{
		New = 0,
		Back = 1,
		Forward = 2,
		Refresh = 3,
	}
}
