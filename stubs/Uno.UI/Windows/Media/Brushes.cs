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
	public class Brush : DependencyObject
	{
		public double Opacity { get; set; } = 1;
	}

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush()
		{
		}

		public SolidColorBrush(Color color)
		{
			Color = color;
		}

		public Color Color { get; set; }

		public static implicit operator SolidColorBrush(Color color) => new SolidColorBrush(color);

		public override string ToString() => Color.ToString();
	}

	public static class SolidColorBrushHelper
	{
		public static SolidColorBrush FromARGB(int a, int r, int g, int b) => new SolidColorBrush(new Color(r, g, b, a));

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

	public class ImageBrush : Brush
	{
		public ImageSource ImageSource { get; set; }

		public Stretch Stretch { get; set; } = Stretch.Fill;
	}

	public class GradientStop : DependencyObject
	{
		public Color Color { get; set; }

		public double Offset { get; set; }
	}

	public class LinearGradientBrush : Brush
	{
		public IList<GradientStop> GradientStops { get; set; } = new List<GradientStop>();

		public Point StartPoint { get; set; }

		public Point EndPoint { get; set; } = new Point(1, 1);
	}
}

namespace Windows.UI.Xaml.Media
{
	public enum Stretch
	{
		None = 0,
		Fill = 1,
		Uniform = 2,
		UniformToFill = 3,
	}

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

	public class RectangleGeometry : Geometry
	{
		public Rect Rect { get; set; }
	}
}
