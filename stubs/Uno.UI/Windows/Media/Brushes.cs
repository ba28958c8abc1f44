// Stand-in for the UI framework's brushes, images and transforms (Windows.UI.Xaml.Brush, SolidColorBrush,
// SolidColorBrushHelper, ImageBrush, LinearGradientBrush, GradientStop; Windows.UI.Xaml.Media.ImageSource, Stretch,
// Transform, TranslateTransform, ScaleTransform, RectangleGeometry): values an element is painted or moved with,
// kept as given since nothing is drawn.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Windows.Foundation;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml
{
	using Color = Android.Graphics.Color;

	public partial class Brush : DependencyObject
	{
		public double Opacity
		{
			get => (double)GetValue(OpacityProperty);
			set => SetValue(OpacityProperty, value);
		}
	}

	public partial class SolidColorBrush : Brush
	{
		public SolidColorBrush()
		{
		}

		public SolidColorBrush(Color color)
		{
			Color = color;
		}

		public Color Color
		{
			get => (Color)GetValue(ColorProperty);
			set => SetValue(ColorProperty, value);
		}

		public static implicit operator SolidColorBrush(Color color) => new SolidColorBrush(color);

		public override string ToString() => Color.ToString();
	}

	public static class SolidColorBrushHelper
	{
		public static SolidColorBrush FromARGB(int a, int r, int g, int b) => new SolidColorBrush(new Color(r, g, b, a));

		/// <summary>
		/// The brush of a colour given as "#RRGGBB", "#AARRGGBB" or the name of one of the brushes below.
		/// </summary>
		public static SolidColorBrush FromName(string name)
		{
			if (name.StartsWith("#"))
			{
				var argb = Convert.ToUInt32(name.Substring(1), 16) | (name.Length == 7 ? 0xFF000000 : 0);
				return FromARGB((int)(argb >> 24), (int)(argb >> 16) & 0xFF, (int)(argb >> 8) & 0xFF, (int)argb & 0xFF);
			}
			return (SolidColorBrush)typeof(SolidColorBrushHelper).GetProperty(name).GetValue(null);
		}

		public static SolidColorBrush Black => FromARGB(255, 0, 0, 0);

		public static SolidColorBrush White => FromARGB(255, 255, 255, 255);

		public static SolidColorBrush Transparent => FromARGB(0, 0, 0, 0);

		public static SolidColorBrush Cornsilk => FromARGB(255, 255, 248, 220);

		public static SolidColorBrush DarkCyan => FromARGB(255, 0, 139, 139);

		public static SolidColorBrush DarkGoldenrod => FromARGB(255, 184, 134, 11);

		public static SolidColorBrush DarkGreen => FromARGB(255, 0, 100, 0);

		public static SolidColorBrush DarkOliveGreen => FromARGB(255, 85, 107, 47);

		public static SolidColorBrush DeepPink => FromARGB(255, 255, 20, 147);

		public static SolidColorBrush LightBlue => FromARGB(255, 173, 216, 230);

		public static SolidColorBrush Olive => FromARGB(255, 128, 128, 0);
	}

	public partial class ImageBrush : Brush
	{
		/// <summary>
		/// A plain auto-property in this stub, so it is not reachable through GetValue or SetValue.
		/// The framework's ImageBrush.ImageSource is a dependency property.
		/// </summary>
		public ImageSource ImageSource { get; set; }

		public Stretch Stretch
		{
			get => (Stretch)GetValue(StretchProperty);
			set => SetValue(StretchProperty, value);
		}
	}

	public partial class GradientStop : DependencyObject
	{
		public Color Color
		{
			get => (Color)GetValue(ColorProperty);
			set => SetValue(ColorProperty, value);
		}

		public double Offset
		{
			get => (double)GetValue(OffsetProperty);
			set => SetValue(OffsetProperty, value);
		}
	}

	public partial class LinearGradientBrush : Brush
	{
		/// <summary>
		/// GradientStops, StartPoint and EndPoint are plain auto-properties here. They are not
		/// backed by the GradientStopsProperty, StartPointProperty and EndPointProperty registered
		/// for this class, so a value written with SetValue never shows up in them, and the
		/// reverse. In the framework each of these properties reads and writes its dependency
		/// property.
		/// </summary>
		public IList<GradientStop> GradientStops { get; set; } = new List<GradientStop>();

		public Point StartPoint { get; set; }

		public Point EndPoint { get; set; } = new Point(1, 1);
	}
}

namespace Windows.UI.Xaml.Media
{
	/// <summary>
	/// Loads the image at a URI (the app hands in its image loader).
	/// </summary>
	public delegate Task<object> ImageLoaderHandler(CancellationToken ct, string uri);

	public class ImageSource
	{
		public ImageSource()
		{
		}

		public ImageSource(string uri)
		{
			UriSource = uri;
		}

		public string UriSource { get; set; }

		/// <summary>
		/// The resource class whose fields name the app's drawables.
		/// </summary>
		public static Type Drawables { get; set; }

		public static ImageLoaderHandler DefaultImageLoader { get; set; }

		public static implicit operator ImageSource(string uri) => new ImageSource(uri);

		public override string ToString() => UriSource;
	}

	public class Transform : DependencyObject
	{
	}

	public class TranslateTransform : Transform
	{
		public static readonly DependencyProperty XProperty = DependencyProperty.Register("X", typeof(double), typeof(TranslateTransform), new PropertyMetadata(0.0));
		public static readonly DependencyProperty YProperty = DependencyProperty.Register("Y", typeof(double), typeof(TranslateTransform), new PropertyMetadata(0.0));

		public double X
		{
			get => (double)GetValue(XProperty);
			set => SetValue(XProperty, value);
		}

		public double Y
		{
			get => (double)GetValue(YProperty);
			set => SetValue(YProperty, value);
		}
	}

	public class ScaleTransform : Transform
	{
		public static readonly DependencyProperty ScaleXProperty = DependencyProperty.Register("ScaleX", typeof(double), typeof(ScaleTransform), new PropertyMetadata(1.0));
		public static readonly DependencyProperty ScaleYProperty = DependencyProperty.Register("ScaleY", typeof(double), typeof(ScaleTransform), new PropertyMetadata(1.0));
		public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(ScaleTransform), new PropertyMetadata(0.0));
		public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(ScaleTransform), new PropertyMetadata(0.0));

		public double ScaleX
		{
			get => (double)GetValue(ScaleXProperty);
			set => SetValue(ScaleXProperty, value);
		}

		public double ScaleY
		{
			get => (double)GetValue(ScaleYProperty);
			set => SetValue(ScaleYProperty, value);
		}

		public double CenterX
		{
			get => (double)GetValue(CenterXProperty);
			set => SetValue(CenterXProperty, value);
		}

		public double CenterY
		{
			get => (double)GetValue(CenterYProperty);
			set => SetValue(CenterYProperty, value);
		}
	}

	public class Geometry : DependencyObject
	{
	}

	public partial class RectangleGeometry : Geometry
	{
		public Windows.Foundation.Rect Rect
		{
			get => (Windows.Foundation.Rect)GetValue(RectProperty);
			set => SetValue(RectProperty, value);
		}
	}
}
