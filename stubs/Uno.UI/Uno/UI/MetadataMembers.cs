// Stand-in for the properties of the UI framework's Android views and adapters (Uno.*: BindableView, the Bindable*
// widgets, list and pager adapters, BaseActivity) that only the generated binding metadata (002_ValsaLiaMetadata) reads
// and writes: plain properties that keep what they are given, and dependency properties registered on their owner.
using System;
using System.Collections.Generic;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;

namespace Uno.Media
{
	public partial class StreamGeometry
	{
		public global::Windows.UI.Xaml.Media.FillRule FillRule { get; set; }
	}
}

namespace Uno.UI
{
	public partial class BaseActivity
	{
		public global::System.Boolean IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public global::System.Object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public global::System.Boolean PropagateDataContext { get; set; }

		public global::System.Boolean PropagateTemplatedParent { get; set; }
	}
}

namespace Uno.UI.Controls
{
	public partial class BindableHorizontalListView
	{
		public global::System.Collections.IEnumerable ItemsSource { get; set; }

		public int ItemTemplateId { get; set; }

		public int ScrollToIndex { get; set; }

		public global::System.Windows.Input.ICommand ItemClickCommand { get; set; }

		public global::System.Windows.Input.ICommand ItemLongClickCommand { get; set; }
	}

	public partial class BindableItemsView
	{
		public global::System.Collections.IEnumerable ItemsSource { get; set; }

		public int ItemsTemplateId { get; set; }

		public global::System.Windows.Input.ICommand ItemClickCommand { get; set; }

		public global::System.Windows.Input.ICommand ItemLongClickCommand { get; set; }

		public int ScrollToIndex { get; set; }
	}

	public partial class BindableListView
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(object), typeof(BindableListView), new PropertyMetadata(default(object)));

		public object Header { get; set; }

		public object Footer { get; set; }

		public object HeaderDataContext { get; set; }

		public object FooterDataContext { get; set; }

		public bool IsResetScrollOnItemsSourceChanged { get; set; }

		public int ItemTemplateId { get; set; }

		public global::System.Windows.Input.ICommand ItemClickCommand { get; set; }

		public global::System.Windows.Input.ICommand ItemLongClickCommand { get; set; }

		public object ItemsSource
		{
			get => (object)this.GetValue(ItemsSourceProperty);
			set => this.SetValue(ItemsSourceProperty, value);
		}
	}

	public partial class HorizontalGridView
	{
		public int RowCount { get; set; }

		public int HorizontalSpacing { get; set; }

		public int VerticalSpacing { get; set; }

		public global::System.Func<global::Android.Views.View> ItemTemplate { get; set; }

		public global::System.Func<global::Android.Views.View> HeaderTemplate { get; set; }

		public global::System.Func<global::Android.Views.View> FooterTemplate { get; set; }
	}

	public partial class BindableSearchView
	{
		public global::System.Boolean IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public global::System.Object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public global::System.Boolean PropagateDataContext { get; set; }

		public global::System.Boolean PropagateTemplatedParent { get; set; }

		public global::System.String SearchTerm { get; set; }

		public global::System.TimeSpan SearchTermUpdateMinDelay { get; set; }

		public global::System.String Watermark { get; set; }

		public global::System.Windows.Input.ICommand SubmitCommand { get; set; }

		public global::Windows.UI.Xaml.Style Style { get; set; }
	}

	public partial class BindableProgressBar
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }
	}

	public partial class BindableView
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		/// <summary>
		/// This stub keeps DataContext as a plain property. Setting it only stores the value: it
		/// raises no change notification and is not passed down to child views. In Uno, DataContext
		/// is a dependency property that child views inherit.
		/// </summary>
		public virtual object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public int LayoutId { get; set; }

		public global::Uno.Presentation.Resources.IResourceRegistry ResourcesRegistry { get; set; }
	}

	public partial class BindableToggleButton
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }
	}

	public partial class BindableSwitch
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }
	}

	public partial class BindableDrawerLayout
	{
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(global::System.Boolean), typeof(BindableDrawerLayout), new PropertyMetadata(true));
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(global::Android.Views.View), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::Android.Views.View)));
		public static readonly DependencyProperty RightPaneProperty = DependencyProperty.Register("RightPane", typeof(global::Android.Views.View), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::Android.Views.View)));
		public static readonly DependencyProperty RightPaneOpenLengthProperty = DependencyProperty.Register("RightPaneOpenLength", typeof(global::System.Double), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::System.Double)));
		public static readonly DependencyProperty IsRightPaneOpenProperty = DependencyProperty.Register("IsRightPaneOpen", typeof(global::System.Boolean), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty RightPaneBackgroundProperty = DependencyProperty.Register("RightPaneBackground", typeof(global::Windows.UI.Xaml.Brush), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty LeftPaneProperty = DependencyProperty.Register("LeftPane", typeof(global::Android.Views.View), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::Android.Views.View)));
		public static readonly DependencyProperty LeftPaneOpenLengthProperty = DependencyProperty.Register("LeftPaneOpenLength", typeof(global::System.Double), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::System.Double)));
		public static readonly DependencyProperty IsLeftPaneOpenProperty = DependencyProperty.Register("IsLeftPaneOpen", typeof(global::System.Boolean), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty LeftPaneBackgroundProperty = DependencyProperty.Register("LeftPaneBackground", typeof(global::Windows.UI.Xaml.Brush), typeof(BindableDrawerLayout), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));

		public global::System.Boolean IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public global::System.Object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public global::System.Boolean PropagateDataContext { get; set; }

		public global::System.Boolean PropagateTemplatedParent { get; set; }

		public global::System.Boolean IsEnabled
		{
			get => (global::System.Boolean)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public global::Android.Views.View Content
		{
			get => (global::Android.Views.View)this.GetValue(ContentProperty);
			set => this.SetValue(ContentProperty, value);
		}

		public global::Android.Views.View RightPane
		{
			get => (global::Android.Views.View)this.GetValue(RightPaneProperty);
			set => this.SetValue(RightPaneProperty, value);
		}

		public global::System.Double RightPaneOpenLength
		{
			get => (global::System.Double)this.GetValue(RightPaneOpenLengthProperty);
			set => this.SetValue(RightPaneOpenLengthProperty, value);
		}

		public global::System.Boolean IsRightPaneOpen
		{
			get => (global::System.Boolean)this.GetValue(IsRightPaneOpenProperty);
			set => this.SetValue(IsRightPaneOpenProperty, value);
		}

		public global::Windows.UI.Xaml.Brush RightPaneBackground
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(RightPaneBackgroundProperty);
			set => this.SetValue(RightPaneBackgroundProperty, value);
		}

		public global::Android.Views.View LeftPane
		{
			get => (global::Android.Views.View)this.GetValue(LeftPaneProperty);
			set => this.SetValue(LeftPaneProperty, value);
		}

		public global::System.Double LeftPaneOpenLength
		{
			get => (global::System.Double)this.GetValue(LeftPaneOpenLengthProperty);
			set => this.SetValue(LeftPaneOpenLengthProperty, value);
		}

		public global::System.Boolean IsLeftPaneOpen
		{
			get => (global::System.Boolean)this.GetValue(IsLeftPaneOpenProperty);
			set => this.SetValue(IsLeftPaneOpenProperty, value);
		}

		public global::Windows.UI.Xaml.Brush LeftPaneBackground
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(LeftPaneBackgroundProperty);
			set => this.SetValue(LeftPaneBackgroundProperty, value);
		}
	}

	public partial class BindableFragment
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }
	}

	public partial class BindableGridView
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(global::System.Collections.IEnumerable), typeof(BindableGridView), new PropertyMetadata(default(global::System.Collections.IEnumerable)));
		public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), typeof(BindableGridView), new PropertyMetadata(default(global::Windows.UI.Xaml.DataTemplate)));

		public int CustomViewTypeCount { get; set; }

		public int ItemTemplateId { get; set; }

		public global::Windows.UI.Xaml.Controls.DataTemplateSelector ItemTemplateSelector { get; set; }

		public global::System.Windows.Input.ICommand ItemClickCommand { get; set; }

		public global::System.Windows.Input.ICommand ItemLongClickCommand { get; set; }

		public global::System.Collections.IEnumerable ItemsSource
		{
			get => (global::System.Collections.IEnumerable)this.GetValue(ItemsSourceProperty);
			set => this.SetValue(ItemsSourceProperty, value);
		}

		public global::Windows.UI.Xaml.DataTemplate ItemTemplate
		{
			get => (global::Windows.UI.Xaml.DataTemplate)this.GetValue(ItemTemplateProperty);
			set => this.SetValue(ItemTemplateProperty, value);
		}
	}

	public partial class HorizontalListView
	{
		public global::Android.Widget.Scroller Scroller { get; set; }

		public int CurrentScreen { get; set; }

		public int CurrentX { get; set; }

		public bool Snap { get; set; }
	}

	public partial class BindableImageView
	{
		public global::Uno.UI.Controls.BindableImageView.ImageLoaderHandler ImageLoader { get; set; }

		public float MinZoom { get; set; }

		public float MaxZoom { get; set; }

		public string UriSource { get; set; }

		public bool UseTargetSize { get; set; }

		public global::Android.Graphics.Drawables.Drawable DrawableSource { get; set; }
	}

	public partial class BindableListAdapter
	{
		public global::System.Collections.Generic.IEnumerable<object> SelectedItems { get; set; }

		public global::System.Windows.Input.ICommand ItemClickCommand { get; set; }

		public object Header { get; set; }

		public object Footer { get; set; }

		public global::Windows.UI.Xaml.DataTemplate HeaderTemplate { get; set; }

		public global::Windows.UI.Xaml.DataTemplate FooterTemplate { get; set; }

		public global::Windows.UI.Xaml.DataTemplate ItemTemplate { get; set; }

		public global::Windows.UI.Xaml.Controls.DataTemplateSelector ItemTemplateSelector { get; set; }

		public global::System.Func<global::Windows.UI.Xaml.Controls.SelectorItem> ItemContainerTemplate { get; set; }

		public global::Windows.UI.Xaml.Style ItemContainerStyle { get; set; }

		public int ItemTemplateId { get; set; }

		public global::System.Collections.IEnumerable ItemsSource { get; set; }

		public int CustomViewTypeCount { get; set; }
	}

	public partial class ItemContainerHolderAdapter
	{
		public global::Uno.UI.Controls.ISecondaryViewPool SecondaryPool { get; set; }

		public global::Windows.UI.Xaml.Orientation? ItemContainerHolderStretchOrientation { get; set; }
	}

	public partial class BindablePagerAdapter
	{
		public int ItemTemplateId { get; set; }

		public global::System.Collections.IEnumerable ItemsSource { get; set; }

		public global::System.Windows.Input.ICommand ItemClickCommand { get; set; }
	}

	public partial class GridViewAdapter
	{
		public int ColumnOrRowCount { get; set; }

		public global::Windows.UI.Xaml.Orientation Orientation { get; set; }

		public int VerticalSpacing { get; set; }

		public int HorizontalSpacing { get; set; }

		public global::Android.Graphics.Drawables.Drawable Background { get; set; }

		public global::Android.Graphics.Color DividerColor { get; set; }
	}

	public partial class BindableButton
	{
		public global::System.Windows.Input.ICommand LongClickCommand { get; set; }

		public object LongClickCommandParameter { get; set; }

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public global::System.Windows.Input.ICommand ClickCommand { get; set; }

		public bool DisableWhenNoCommand { get; set; }

		public object ClickCommandParameter { get; set; }
	}

	public partial class BindableCheckBox
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }
	}

	public partial class BindableRadioButton
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }
	}
}
