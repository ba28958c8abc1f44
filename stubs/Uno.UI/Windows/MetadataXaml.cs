// Stand-in for the UI framework's element, text, shape and navigation types that the generated binding metadata
// (002_ValsaLiaMetadata) names (Windows.UI.Xaml: icons, fonts, visual states, style selector; Data: CollectionViewSource,
// TemplateBinding; Documents: TextElement; Shapes: Line, Polygon, Path; Navigation: PageStackEntry): they hold their
// dependency properties and nothing is drawn.
using System;
using System.Collections.ObjectModel;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml
{
	public enum FontStyle
	{
		Normal = 0,
		Oblique = 1,
		Italic = 2,
	}

	public class FontFamily
	{
		public FontFamily(string familyName)
		{
			Source = familyName;
		}

		public string Source { get; }

		public override string ToString() => Source;
	}

	public interface IUIElement
	{
	}

	public partial class IconElement : FrameworkElement
	{
	}

	public partial class PathIcon : IconElement
	{
	}

	public class GradientStopCollection : Collection<GradientStop>
	{
	}

	public class StyleSelector
	{
	}

	public partial class VisualState : DependencyObject
	{
	}

	public partial class VisualStateGroup : DependencyObject
	{
	}

	public partial class VisualTransition : DependencyObject
	{
	}
}

namespace Windows.UI.Xaml.Data
{
	public partial class CollectionViewSource : DependencyObject
	{
	}

	public class TemplateBinding : Binding
	{
	}
}

namespace Windows.UI.Xaml.Documents
{
	public enum BaseLineAlignment
	{
		Baseline = 0,
		Top = 1,
		Center = 2,
		Bottom = 3,
	}

	public partial class TextElement : DependencyObject
	{
	}
}

namespace Windows.UI.Xaml.Shapes
{
	public class ArbitraryShapeBase : Shape
	{
	}

	public partial class Line : Shape
	{
	}

	public partial class Polygon : ArbitraryShapeBase
	{
	}

	public partial class Path : ArbitraryShapeBase
	{
	}
}

namespace Windows.UI.Xaml.Navigation
{
	public partial class PageStackEntry : DependencyObject
	{
	}
}
