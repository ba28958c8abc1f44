// Stand-in for the UI framework's controls that the generated binding metadata (002_ValsaLiaMetadata) names but the app
// does not build in code (Windows.UI.Xaml.Controls: flyouts, pivots, split view, date picker, list and grid views,
// panels, the native page and pager, Primitives' presenters): elements with their dependency properties and nothing
// drawn. The native ones (ScrollContentPresenter, TextBoxView, NativePagedView, InternalHorizontalScrollView) derive
// from a view or view group since the Android widget they extend is not in the Android stand-in.
using System;
using System.Collections.ObjectModel;
using Android.Views;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;

namespace Windows.UI.Xaml.Controls
{
	public enum FlyoutPlacementMode
	{
		Top = 0,
		Bottom = 1,
		Left = 2,
		Right = 3,
		Full = 4,
	}

	public enum ListViewSelectionMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
		Extended = 3,
	}

	public enum ScrollBarVisibility
	{
		Disabled = 0,
		Auto = 1,
		Hidden = 2,
		Visible = 3,
	}

	public enum SplitViewDisplayMode
	{
		Overlay = 0,
		Inline = 1,
		CompactOverlay = 2,
		CompactInline = 3,
	}

	public enum SplitViewPanePlacement
	{
		Left = 0,
		Right = 1,
	}

	/// <summary>
	/// This enum has no Clip (3), which the framework's TextTrimming also defines.
	/// </summary>
	public enum TextTrimming
	{
		None = 0,
		CharacterEllipsis = 1,
		WordEllipsis = 2,
	}

	/// <summary>
	/// This enum has no WrapWholeWords (3), which the framework's TextWrapping also defines.
	/// </summary>
	public enum TextWrapping
	{
		NoWrap = 1,
		Wrap = 2,
	}

	/// <summary>
	/// This is a plain collection with no link to any ItemsControl. The framework's ItemCollection
	/// is the control's own Items and raises vector changes.
	/// </summary>
	public class ItemCollection : Collection<object>
	{
	}

	public partial class SelectorItem : ContentControl
	{
	}

	public class FlipViewItem : SelectorItem
	{
	}

	public class GridViewItem : SelectorItem
	{
	}

	public class FlipView : Selector
	{
	}

	public class FlyoutPresenter : ContentControl
	{
	}

	public class ListViewBaseHeaderItem : ContentControl
	{
	}

	public class GridViewHeaderItem : ListViewBaseHeaderItem
	{
	}

	public class ListViewHeaderItem : ContentControl
	{
	}

	public partial class FlyoutBase : DependencyObject
	{
	}

	public partial class Flyout : FlyoutBase
	{
	}

	public partial class MenuFlyout : FlyoutBase
	{
	}

	public partial class DatePickerFlyout : Flyout
	{
	}

	public class MenuFlyoutItemBase : Control
	{
	}

	public partial class MenuFlyoutItem : MenuFlyoutItemBase
	{
	}

	public partial class ToggleMenuFlyoutItem : MenuFlyoutItem
	{
	}

	public partial class DatePicker : Control
	{
	}

	public partial class DatePickerSelector : ContentControl
	{
	}

	public partial class Frame : ContentControl
	{
	}

	public partial class FontIcon : IconElement
	{
	}

	public class ImplicitTextBlock : TextBlock
	{
	}

	public partial class Pivot : Control
	{
	}

	public partial class PivotItem : ContentControl
	{
	}

	public class PivotItemCollection : Collection<object>
	{
	}

	public partial class PopupBase : FrameworkElement
	{
	}

	public partial class Popup : PopupBase
	{
	}

	public partial class RangeBase : Control
	{
	}

	public partial class RelativePanel : Panel
	{
	}

	public partial class SplitView : Control
	{
	}

	public partial class StarStackPanelWithSeparator : StarStackPanel
	{
	}

	public class SuperpositionPanel : Panel
	{
	}

	public partial class WrapPanel : Panel
	{
	}

	public partial class ToggleSwitch : Control
	{
	}

	public partial class WebView : Control
	{
	}

	public partial class ControlTemplate : FrameworkTemplate
	{
		public ControlTemplate() : base(null)
		{
		}

		public ControlTemplate(Func<View> factory) : base(factory)
		{
		}
	}

	public partial class BindableButtonEx : Uno.UI.Controls.BindableButton
	{
	}

	public partial class GridView : Uno.UI.Controls.BindableGridView
	{
	}

	public partial class HorizontalListView : Uno.UI.Controls.BindableHorizontalListView
	{
	}

	public partial class HorizontalGridView : Uno.UI.Controls.HorizontalGridView
	{
	}

	public partial class NativePage : Uno.UI.BaseActivity
	{
	}

	public partial class ScrollContentPresenter : ViewGroup
	{
	}

	public partial class InternalHorizontalScrollView : ViewGroup
	{
	}

	public partial class NativePagedView : ViewGroup
	{
	}

	public partial class TextBoxView : View
	{
	}
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	public class ListViewItemPresenter : ContentPresenter
	{
	}

	public class GridViewItemPresenter : ContentPresenter
	{
	}

	public partial class SplitViewTemplateSettings : DependencyObject
	{
	}
}

namespace Windows.UI.Xaml
{
	public class ApplicationActivity : Controls.NativePage
	{
	}
}
