// Stand-in for the dependency properties and plain properties of the UI framework's elements, brushes, transforms and
// animations (Windows.UI.Xaml.*) that only the generated binding metadata (002_ValsaLiaMetadata) reads and writes: each
// dependency property is registered on its owner with the framework's default and has its CLR property; plain
// properties keep what they are given. Nothing is drawn, laid out or animated from them.
using System;
using System.Collections.Generic;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;

namespace Windows.UI.Xaml
{
	public partial class DependencyObject
	{
		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		/// <summary>
		/// A plain auto-property on every DependencyObject in this stub, so its getter returns only
		/// what was set on this object. In the framework, DataContext is inherited from the parent
		/// element unless it is set locally.
		/// </summary>
		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public object Parent { get; set; }

		public object ActualInstance => this;

		public Type ActualInstanceType => GetType();
	}

	public partial class FrameworkElement
	{
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(FrameworkElement), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(FrameworkElement), new PropertyMetadata(default(global::Windows.Foundation.Point)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(FrameworkElement), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(FrameworkElement), new PropertyMetadata(true));
		public static readonly DependencyProperty StretchAffectsMeasureProperty = DependencyProperty.Register("StretchAffectsMeasure", typeof(global::System.Boolean), typeof(FrameworkElement), new PropertyMetadata(default(global::System.Boolean)));

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)GetValue(TransitionsProperty);
			set => SetValue(TransitionsProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)GetValue(RenderTransformOriginProperty);
			set => SetValue(RenderTransformOriginProperty, value);
		}

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(BackgroundProperty);
			set => SetValue(BackgroundProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)GetValue(IsEnabledProperty);
			set => SetValue(IsEnabledProperty, value);
		}

		public global::System.Boolean StretchAffectsMeasure
		{
			get => (global::System.Boolean)GetValue(StretchAffectsMeasureProperty);
			set => SetValue(StretchAffectsMeasureProperty, value);
		}
	}

	public partial class UIElement
	{
		public static readonly DependencyProperty ClipProperty = DependencyProperty.Register("Clip", typeof(global::Windows.UI.Xaml.Media.RectangleGeometry), typeof(UIElement), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.RectangleGeometry)));

		/// <summary>
		/// Settable and kept as assigned in this stub. The framework's DesiredSize is read-only and
		/// is filled in by the layout system's measure pass.
		/// </summary>
		public global::System.Drawing.SizeF DesiredSize { get; set; }
	}

	public partial class LinearGradientBrush
	{
		public static readonly DependencyProperty GradientStopsProperty = DependencyProperty.Register("GradientStops", typeof(global::Windows.UI.Xaml.GradientStopCollection), typeof(LinearGradientBrush), new PropertyMetadata(default(global::Windows.UI.Xaml.GradientStopCollection)));
		public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(global::System.Drawing.PointF), typeof(LinearGradientBrush), new PropertyMetadata(default(global::System.Drawing.PointF)));
		/// <summary>
		/// Defaults to (0,0) here, while the framework's EndPoint defaults to (1,1). The EndPoint
		/// auto-property declared with the brush starts at (1,1) and is separate from this
		/// registration, so the two disagree until something sets them.
		/// </summary>
		public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(global::System.Drawing.PointF), typeof(LinearGradientBrush), new PropertyMetadata(default(global::System.Drawing.PointF)));
	}

	public partial class ResourceDictionary
	{
		public uint Size { get; set; }

		public global::System.Uri Source { get; set; }

		/// <summary>
		/// Settable and null until assigned in this stub. The framework's ThemeDictionaries is
		/// read-only, and a new dictionary already holds an empty collection there.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<object, object> ThemeDictionaries { get; set; }
	}

	public partial class SolidColorBrush
	{
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(global::Android.Graphics.Color), typeof(SolidColorBrush), new PropertyMetadata(default(global::Android.Graphics.Color)));
	}

	public partial class VisualState
	{
		public static readonly DependencyProperty StoryboardProperty = DependencyProperty.Register("Storyboard", typeof(global::Windows.UI.Xaml.Media.Animation.Storyboard), typeof(VisualState), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.Storyboard)));

		public string Name { get; set; }

		public global::Windows.UI.Xaml.Media.Animation.Storyboard Storyboard
		{
			get => (global::Windows.UI.Xaml.Media.Animation.Storyboard)GetValue(StoryboardProperty);
			set => SetValue(StoryboardProperty, value);
		}
	}

	public partial class VisualStateGroup
	{
		/// <summary>
		/// States and Transitions default to null here. In the framework both are read-only
		/// collections that a new VisualStateGroup already holds.
		/// </summary>
		public static readonly DependencyProperty StatesProperty = DependencyProperty.Register("States", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualState>), typeof(VisualStateGroup), new PropertyMetadata(default(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualState>)));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualTransition>), typeof(VisualStateGroup), new PropertyMetadata(default(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualTransition>)));

		public string Name { get; set; }

		/// <summary>
		/// A plain settable property in this stub. The framework's CurrentState is read-only and
		/// reflects the state the group last went to.
		/// </summary>
		public global::Windows.UI.Xaml.VisualState CurrentState { get; set; }

		public global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualState> States
		{
			get => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualState>)GetValue(StatesProperty);
			set => SetValue(StatesProperty, value);
		}

		public global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualTransition> Transitions
		{
			get => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualTransition>)GetValue(TransitionsProperty);
			set => SetValue(TransitionsProperty, value);
		}
	}

	public partial class VisualStateManager
	{
		/// <summary>
		/// Registered here as an ordinary property of VisualStateManager with a null default. In
		/// the framework, the groups belong to each element and are read through the static
		/// VisualStateManager.GetVisualStateGroups.
		/// </summary>
		public static readonly DependencyProperty VisualStateGroupsProperty = DependencyProperty.Register("VisualStateGroups", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualStateGroup>), typeof(VisualStateManager), new PropertyMetadata(default(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualStateGroup>)));

		public global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualStateGroup> VisualStateGroups
		{
			get => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualStateGroup>)GetValue(VisualStateGroupsProperty);
			set => SetValue(VisualStateGroupsProperty, value);
		}
	}

	public partial class VisualTransition
	{
		public static readonly DependencyProperty StoryboardProperty = DependencyProperty.Register("Storyboard", typeof(global::Windows.UI.Xaml.Media.Animation.Storyboard), typeof(VisualTransition), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.Storyboard)));

		public string From { get; set; }

		public string To { get; set; }

		public global::Windows.UI.Xaml.Media.Animation.Storyboard Storyboard
		{
			get => (global::Windows.UI.Xaml.Media.Animation.Storyboard)GetValue(StoryboardProperty);
			set => SetValue(StoryboardProperty, value);
		}
	}

	public partial class ImageBrush
	{
		/// <summary>
		/// Defaults to the enum's zero value, Left, while the framework's ImageBrush (a TileBrush)
		/// defaults AlignmentX to Center.
		/// </summary>
		public static readonly DependencyProperty AlignmentXProperty = DependencyProperty.Register("AlignmentX", typeof(global::Windows.UI.Xaml.Media.AlignmentX), typeof(ImageBrush), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.AlignmentX)));
		/// <summary>
		/// Likewise defaults to Top here, while the framework's default AlignmentY is Center.
		/// </summary>
		public static readonly DependencyProperty AlignmentYProperty = DependencyProperty.Register("AlignmentY", typeof(global::Windows.UI.Xaml.Media.AlignmentY), typeof(ImageBrush), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.AlignmentY)));
		public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(global::Windows.UI.Xaml.Stretch), typeof(ImageBrush), new PropertyMetadata(global::Windows.UI.Xaml.Stretch.Fill));

		public global::Windows.UI.Xaml.Media.AlignmentX AlignmentX
		{
			get => (global::Windows.UI.Xaml.Media.AlignmentX)GetValue(AlignmentXProperty);
			set => SetValue(AlignmentXProperty, value);
		}

		public global::Windows.UI.Xaml.Media.AlignmentY AlignmentY
		{
			get => (global::Windows.UI.Xaml.Media.AlignmentY)GetValue(AlignmentYProperty);
			set => SetValue(AlignmentYProperty, value);
		}
	}

	public partial class GradientStop
	{
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(global::Android.Graphics.Color), typeof(GradientStop), new PropertyMetadata(default(global::Android.Graphics.Color)));
		public static readonly DependencyProperty OffsetProperty = DependencyProperty.Register("Offset", typeof(global::System.Double), typeof(GradientStop), new PropertyMetadata(default(global::System.Double)));
	}

	public partial class Brush
	{
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(global::System.Double), typeof(Brush), new PropertyMetadata(1.0));
		public static readonly DependencyProperty RelativeTransformProperty = DependencyProperty.Register("RelativeTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(Brush), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));

		public global::Windows.UI.Xaml.Media.Transform RelativeTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)GetValue(RelativeTransformProperty);
			set => SetValue(RelativeTransformProperty, value);
		}
	}

	public partial class IconElement
	{
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(global::Windows.UI.Xaml.Brush), typeof(IconElement), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));

		public global::Windows.UI.Xaml.Brush Foreground
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(ForegroundProperty);
			set => SetValue(ForegroundProperty, value);
		}
	}

	public partial class PathIcon
	{
		public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(global::Windows.UI.Xaml.Media.Geometry), typeof(PathIcon), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Geometry)));

		public global::Windows.UI.Xaml.Media.Geometry Data
		{
			get => (global::Windows.UI.Xaml.Media.Geometry)GetValue(DataProperty);
			set => SetValue(DataProperty, value);
		}
	}
}

namespace Windows.UI.Xaml.Controls
{
	public partial class DatePicker
	{
		/// <summary>
		/// Defaults to default(DateTimeOffset) here. The framework's DatePicker.Date defaults to
		/// the current date.
		/// </summary>
		public static readonly DependencyProperty DateProperty = DependencyProperty.Register("Date", typeof(global::System.DateTimeOffset), typeof(DatePicker), new PropertyMetadata(default(global::System.DateTimeOffset)));
		/// <summary>
		/// DayVisible, MonthVisible and YearVisible default to false here. In the framework each
		/// defaults to true, so all three fields show.
		/// </summary>
		public static readonly DependencyProperty DayVisibleProperty = DependencyProperty.Register("DayVisible", typeof(bool), typeof(DatePicker), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty MonthVisibleProperty = DependencyProperty.Register("MonthVisible", typeof(bool), typeof(DatePicker), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty YearVisibleProperty = DependencyProperty.Register("YearVisible", typeof(bool), typeof(DatePicker), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty MaxYearProperty = DependencyProperty.Register("MaxYear", typeof(global::System.DateTimeOffset), typeof(DatePicker), new PropertyMetadata(default(global::System.DateTimeOffset)));
		public static readonly DependencyProperty MinYearProperty = DependencyProperty.Register("MinYear", typeof(global::System.DateTimeOffset), typeof(DatePicker), new PropertyMetadata(default(global::System.DateTimeOffset)));

		public global::System.DateTimeOffset Date
		{
			get => (global::System.DateTimeOffset)GetValue(DateProperty);
			set => SetValue(DateProperty, value);
		}

		public bool DayVisible
		{
			get => (bool)GetValue(DayVisibleProperty);
			set => SetValue(DayVisibleProperty, value);
		}

		public bool MonthVisible
		{
			get => (bool)GetValue(MonthVisibleProperty);
			set => SetValue(MonthVisibleProperty, value);
		}

		public bool YearVisible
		{
			get => (bool)GetValue(YearVisibleProperty);
			set => SetValue(YearVisibleProperty, value);
		}

		public global::System.DateTimeOffset MaxYear
		{
			get => (global::System.DateTimeOffset)GetValue(MaxYearProperty);
			set => SetValue(MaxYearProperty, value);
		}

		public global::System.DateTimeOffset MinYear
		{
			get => (global::System.DateTimeOffset)GetValue(MinYearProperty);
			set => SetValue(MinYearProperty, value);
		}
	}

	public partial class TextBox
	{
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(TextBox), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), typeof(TextBox), new PropertyMetadata(default(global::Windows.UI.Xaml.DataTemplate)));
		/// <summary>
		/// Defaults to false here. The framework's TextBox.IsSpellCheckEnabled defaults to true.
		/// </summary>
		public static readonly DependencyProperty IsSpellCheckEnabledProperty = DependencyProperty.Register("IsSpellCheckEnabled", typeof(bool), typeof(TextBox), new PropertyMetadata(default(bool)));
		/// <summary>
		/// Defaults to false here. The framework's TextBox.IsTextPredictionEnabled defaults to
		/// true.
		/// </summary>
		public static readonly DependencyProperty IsTextPredictionEnabledProperty = DependencyProperty.Register("IsTextPredictionEnabled", typeof(bool), typeof(TextBox), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty ImeOptionsProperty = DependencyProperty.Register("ImeOptions", typeof(global::Android.Views.InputMethods.ImeAction), typeof(TextBox), new PropertyMetadata(default(global::Android.Views.InputMethods.ImeAction)));

		public object Header
		{
			get => (object)GetValue(HeaderProperty);
			set => SetValue(HeaderProperty, value);
		}

		public global::Windows.UI.Xaml.DataTemplate HeaderTemplate
		{
			get => (global::Windows.UI.Xaml.DataTemplate)GetValue(HeaderTemplateProperty);
			set => SetValue(HeaderTemplateProperty, value);
		}

		public bool IsSpellCheckEnabled
		{
			get => (bool)GetValue(IsSpellCheckEnabledProperty);
			set => SetValue(IsSpellCheckEnabledProperty, value);
		}

		public bool IsTextPredictionEnabled
		{
			get => (bool)GetValue(IsTextPredictionEnabledProperty);
			set => SetValue(IsTextPredictionEnabledProperty, value);
		}

		public global::Android.Views.InputMethods.ImeAction ImeOptions
		{
			get => (global::Android.Views.InputMethods.ImeAction)GetValue(ImeOptionsProperty);
			set => SetValue(ImeOptionsProperty, value);
		}
	}

	public partial class TextBlock
	{
		/// <summary>
		/// Registered with a null default. The framework's TextBlock.Inlines is a read-only
		/// collection that a new TextBlock already holds.
		/// </summary>
		public static readonly DependencyProperty InlinesProperty = DependencyProperty.Register("Inlines", typeof(global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Documents.Inline>), typeof(TextBlock), new PropertyMetadata(default(global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Documents.Inline>)));
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(global::Windows.UI.Xaml.FontStyle), typeof(TextBlock), new PropertyMetadata(default(global::Windows.UI.Xaml.FontStyle)));
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(global::Windows.UI.Xaml.FontFamily), typeof(TextBlock), new PropertyMetadata(default(global::Windows.UI.Xaml.FontFamily)));
		public static readonly DependencyProperty TextTrimmingProperty = DependencyProperty.Register("TextTrimming", typeof(global::Windows.UI.Xaml.Controls.TextTrimming), typeof(TextBlock), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.TextTrimming)));

		public global::Windows.UI.Xaml.FontStyle FontStyle
		{
			get => (global::Windows.UI.Xaml.FontStyle)GetValue(FontStyleProperty);
			set => SetValue(FontStyleProperty, value);
		}

		public global::Windows.UI.Xaml.FontFamily FontFamily
		{
			get => (global::Windows.UI.Xaml.FontFamily)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.TextTrimming TextTrimming
		{
			get => (global::Windows.UI.Xaml.Controls.TextTrimming)GetValue(TextTrimmingProperty);
			set => SetValue(TextTrimmingProperty, value);
		}
	}

	public partial class ContentControl
	{
		public static readonly DependencyProperty ContentTransitionsProperty = DependencyProperty.Register("ContentTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(ContentControl), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));

		public global::Android.Views.View ContentTemplateRoot { get; set; }

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection ContentTransitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)GetValue(ContentTransitionsProperty);
			set => SetValue(ContentTransitionsProperty, value);
		}
	}

	public partial class Page
	{
		/// <summary>
		/// A plain settable property in this stub. The framework's Page.Frame is read-only and
		/// refers to the frame that navigated to the page.
		/// </summary>
		public global::Windows.UI.Xaml.Controls.Frame Frame { get; set; }
	}

	public partial class Control
	{
		public static readonly DependencyProperty TemplateProperty = DependencyProperty.Register("Template", typeof(global::Windows.UI.Xaml.Controls.ControlTemplate), typeof(Control), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.ControlTemplate)));
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(global::Windows.UI.Xaml.FontFamily), typeof(Control), new PropertyMetadata(default(global::Windows.UI.Xaml.FontFamily)));
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(global::Windows.UI.Xaml.FontStyle), typeof(Control), new PropertyMetadata(default(global::Windows.UI.Xaml.FontStyle)));

		public global::Windows.UI.Xaml.Controls.ControlTemplate Template
		{
			get => (global::Windows.UI.Xaml.Controls.ControlTemplate)GetValue(TemplateProperty);
			set => SetValue(TemplateProperty, value);
		}

		public global::Windows.UI.Xaml.FontFamily FontFamily
		{
			get => (global::Windows.UI.Xaml.FontFamily)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		public global::Windows.UI.Xaml.FontStyle FontStyle
		{
			get => (global::Windows.UI.Xaml.FontStyle)GetValue(FontStyleProperty);
			set => SetValue(FontStyleProperty, value);
		}
	}

	public partial class Panel
	{
		public static readonly DependencyProperty ChildrenTransitionsProperty = DependencyProperty.Register("ChildrenTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(Panel), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(global::Windows.UI.Xaml.Thickness), typeof(Panel), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(global::Windows.UI.Xaml.Thickness), typeof(Panel), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(global::Windows.UI.Xaml.Brush), typeof(Panel), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(global::Windows.UI.Xaml.CornerRadius), typeof(Panel), new PropertyMetadata(default(global::Windows.UI.Xaml.CornerRadius)));

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection ChildrenTransitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)GetValue(ChildrenTransitionsProperty);
			set => SetValue(ChildrenTransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Padding
		{
			get => (global::Windows.UI.Xaml.Thickness)GetValue(PaddingProperty);
			set => SetValue(PaddingProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness BorderThickness
		{
			get => (global::Windows.UI.Xaml.Thickness)GetValue(BorderThicknessProperty);
			set => SetValue(BorderThicknessProperty, value);
		}

		public global::Windows.UI.Xaml.Brush BorderBrush
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(BorderBrushProperty);
			set => SetValue(BorderBrushProperty, value);
		}

		public global::Windows.UI.Xaml.CornerRadius CornerRadius
		{
			get => (global::Windows.UI.Xaml.CornerRadius)GetValue(CornerRadiusProperty);
			set => SetValue(CornerRadiusProperty, value);
		}
	}

	public partial class NativePage
	{
		public global::Android.Views.View Content { get; set; }

		public global::Windows.UI.Xaml.Style Style { get; set; }
	}

	public partial class GridView
	{
		public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(GridView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(float), typeof(GridView), new PropertyMetadata(1f));
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(GridView), new PropertyMetadata(true));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(GridView), new PropertyMetadata(true));
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(global::Windows.UI.Xaml.Visibility), typeof(GridView), new PropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(GridView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(global::Windows.UI.Xaml.Thickness), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(GridView), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(GridView), new PropertyMetadata(VerticalAlignment.Stretch));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(float), typeof(GridView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(float), typeof(GridView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(float), typeof(GridView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(float), typeof(GridView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(float), typeof(GridView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(float), typeof(GridView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(GridView), new PropertyMetadata(default(global::Windows.Foundation.Point)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(global::Windows.UI.Xaml.Thickness), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(global::Windows.UI.Xaml.Controls.ListViewSelectionMode), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.ListViewSelectionMode)));
		public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(object[]), typeof(GridView), new PropertyMetadata(default(object[])));
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(GridView), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty ItemContainerStyleProperty = DependencyProperty.Register("ItemContainerStyle", typeof(global::Windows.UI.Xaml.Style), typeof(GridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty UnselectOnClickProperty = DependencyProperty.Register("UnselectOnClick", typeof(bool), typeof(GridView), new PropertyMetadata(default(bool)));

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public float ActualWidth { get; set; }

		public float ActualHeight { get; set; }

		public global::System.Windows.Input.ICommand Command { get; set; }

		public int ItemMaxWidth { get; set; }

		public string DisplayMemberPath
		{
			get => (string)this.GetValue(DisplayMemberPathProperty);
			set => this.SetValue(DisplayMemberPathProperty, value);
		}

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(BackgroundProperty);
			set => this.SetValue(BackgroundProperty, value);
		}

		public float Opacity
		{
			get => (float)this.GetValue(OpacityProperty);
			set => this.SetValue(OpacityProperty, value);
		}

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(StyleProperty);
			set => this.SetValue(StyleProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)this.GetValue(IsHitTestVisibleProperty);
			set => this.SetValue(IsHitTestVisibleProperty, value);
		}

		public global::Windows.UI.Xaml.Visibility Visibility
		{
			get => (global::Windows.UI.Xaml.Visibility)this.GetValue(VisibilityProperty);
			set => this.SetValue(VisibilityProperty, value);
		}

		public string Name
		{
			get => (string)this.GetValue(NameProperty);
			set => this.SetValue(NameProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Margin
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(MarginProperty);
			set => this.SetValue(MarginProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty);
			set => this.SetValue(HorizontalAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)this.GetValue(VerticalAlignmentProperty);
			set => this.SetValue(VerticalAlignmentProperty, value);
		}

		public float Width
		{
			get => (float)this.GetValue(WidthProperty);
			set => this.SetValue(WidthProperty, value);
		}

		public float Height
		{
			get => (float)this.GetValue(HeightProperty);
			set => this.SetValue(HeightProperty, value);
		}

		public float MinWidth
		{
			get => (float)this.GetValue(MinWidthProperty);
			set => this.SetValue(MinWidthProperty, value);
		}

		public float MinHeight
		{
			get => (float)this.GetValue(MinHeightProperty);
			set => this.SetValue(MinHeightProperty, value);
		}

		public float MaxWidth
		{
			get => (float)this.GetValue(MaxWidthProperty);
			set => this.SetValue(MaxWidthProperty, value);
		}

		public float MaxHeight
		{
			get => (float)this.GetValue(MaxHeightProperty);
			set => this.SetValue(MaxHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)this.GetValue(TransitionsProperty);
			set => this.SetValue(TransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Transform RenderTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)this.GetValue(RenderTransformProperty);
			set => this.SetValue(RenderTransformProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)this.GetValue(RenderTransformOriginProperty);
			set => this.SetValue(RenderTransformOriginProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Padding
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(PaddingProperty);
			set => this.SetValue(PaddingProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.ListViewSelectionMode SelectionMode
		{
			get => (global::Windows.UI.Xaml.Controls.ListViewSelectionMode)this.GetValue(SelectionModeProperty);
			set => this.SetValue(SelectionModeProperty, value);
		}

		public object[] SelectedItems
		{
			get => (object[])this.GetValue(SelectedItemsProperty);
			set => this.SetValue(SelectedItemsProperty, value);
		}

		public object SelectedItem
		{
			get => (object)this.GetValue(SelectedItemProperty);
			set => this.SetValue(SelectedItemProperty, value);
		}

		public global::Windows.UI.Xaml.Style ItemContainerStyle
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(ItemContainerStyleProperty);
			set => this.SetValue(ItemContainerStyleProperty, value);
		}

		public bool UnselectOnClick
		{
			get => (bool)this.GetValue(UnselectOnClickProperty);
			set => this.SetValue(UnselectOnClickProperty, value);
		}
	}

	public partial class HorizontalGridView
	{
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(HorizontalGridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(HorizontalGridView), new PropertyMetadata(true));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(HorizontalGridView), new PropertyMetadata(true));
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(global::Windows.UI.Xaml.Visibility), typeof(HorizontalGridView), new PropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(HorizontalGridView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(global::Windows.UI.Xaml.Thickness), typeof(HorizontalGridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(HorizontalGridView), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(HorizontalGridView), new PropertyMetadata(VerticalAlignment.Stretch));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(HorizontalGridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(HorizontalGridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(HorizontalGridView), new PropertyMetadata(default(global::Windows.Foundation.Point)));
		public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(HorizontalGridView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(HorizontalGridView), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(float), typeof(HorizontalGridView), new PropertyMetadata(1f));

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(StyleProperty);
			set => this.SetValue(StyleProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)this.GetValue(IsHitTestVisibleProperty);
			set => this.SetValue(IsHitTestVisibleProperty, value);
		}

		public global::Windows.UI.Xaml.Visibility Visibility
		{
			get => (global::Windows.UI.Xaml.Visibility)this.GetValue(VisibilityProperty);
			set => this.SetValue(VisibilityProperty, value);
		}

		public string Name
		{
			get => (string)this.GetValue(NameProperty);
			set => this.SetValue(NameProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Margin
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(MarginProperty);
			set => this.SetValue(MarginProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty);
			set => this.SetValue(HorizontalAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)this.GetValue(VerticalAlignmentProperty);
			set => this.SetValue(VerticalAlignmentProperty, value);
		}

		public float Width
		{
			get => (float)this.GetValue(WidthProperty);
			set => this.SetValue(WidthProperty, value);
		}

		public float Height
		{
			get => (float)this.GetValue(HeightProperty);
			set => this.SetValue(HeightProperty, value);
		}

		public float MinWidth
		{
			get => (float)this.GetValue(MinWidthProperty);
			set => this.SetValue(MinWidthProperty, value);
		}

		public float MinHeight
		{
			get => (float)this.GetValue(MinHeightProperty);
			set => this.SetValue(MinHeightProperty, value);
		}

		public float MaxWidth
		{
			get => (float)this.GetValue(MaxWidthProperty);
			set => this.SetValue(MaxWidthProperty, value);
		}

		public float MaxHeight
		{
			get => (float)this.GetValue(MaxHeightProperty);
			set => this.SetValue(MaxHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)this.GetValue(TransitionsProperty);
			set => this.SetValue(TransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Transform RenderTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)this.GetValue(RenderTransformProperty);
			set => this.SetValue(RenderTransformProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)this.GetValue(RenderTransformOriginProperty);
			set => this.SetValue(RenderTransformOriginProperty, value);
		}

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public float ActualWidth { get; set; }

		public float ActualHeight { get; set; }

		public DataTemplateSelector ItemTemplateSelector { get; set; }

		public ItemsPanelTemplate ItemsPanel { get; set; }

		public global::Android.Graphics.Color DividerColor { get; set; }

		public string DisplayMemberPath
		{
			get => (string)this.GetValue(DisplayMemberPathProperty);
			set => this.SetValue(DisplayMemberPathProperty, value);
		}

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(BackgroundProperty);
			set => this.SetValue(BackgroundProperty, value);
		}

		public float Opacity
		{
			get => (float)this.GetValue(OpacityProperty);
			set => this.SetValue(OpacityProperty, value);
		}

		/// <summary>
		/// The items as the generated metadata sets them (any object); they are those of the list view underneath.
		/// </summary>
		public new object ItemsSource
		{
			get => base.ItemsSource;
			set => base.ItemsSource = (global::System.Collections.IEnumerable)value;
		}

		public new DataTemplate ItemTemplate { get; set; }
	}

	public partial class HorizontalListView
	{
		public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(HorizontalListView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(float), typeof(HorizontalListView), new PropertyMetadata(1f));
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(HorizontalListView), new PropertyMetadata(true));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(HorizontalListView), new PropertyMetadata(true));
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(global::Windows.UI.Xaml.Visibility), typeof(HorizontalListView), new PropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(HorizontalListView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(global::Windows.UI.Xaml.Thickness), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(HorizontalListView), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(HorizontalListView), new PropertyMetadata(VerticalAlignment.Stretch));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(float), typeof(HorizontalListView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(float), typeof(HorizontalListView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(float), typeof(HorizontalListView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(float), typeof(HorizontalListView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(float), typeof(HorizontalListView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(float), typeof(HorizontalListView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.Foundation.Point)));
		public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(global::Windows.UI.Xaml.Controls.ListViewSelectionMode), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.ListViewSelectionMode)));
		public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(object[]), typeof(HorizontalListView), new PropertyMetadata(default(object[])));
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(HorizontalListView), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty ItemContainerStyleProperty = DependencyProperty.Register("ItemContainerStyle", typeof(global::Windows.UI.Xaml.Style), typeof(HorizontalListView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsItemClickEnabledProperty = DependencyProperty.Register("IsItemClickEnabled", typeof(bool), typeof(HorizontalListView), new PropertyMetadata(default(bool)));

		public global::Windows.UI.Xaml.DataTemplate ItemTemplate { get; set; }

		public global::Windows.UI.Xaml.Controls.DataTemplateSelector ItemTemplateSelector { get; set; }

		public global::Windows.UI.Xaml.ItemsPanelTemplate ItemsPanel { get; set; }

		public global::Windows.UI.Xaml.Thickness Padding { get; set; }

		public string DisplayMemberPath
		{
			get => (string)this.GetValue(DisplayMemberPathProperty);
			set => this.SetValue(DisplayMemberPathProperty, value);
		}

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(BackgroundProperty);
			set => this.SetValue(BackgroundProperty, value);
		}

		public float Opacity
		{
			get => (float)this.GetValue(OpacityProperty);
			set => this.SetValue(OpacityProperty, value);
		}

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(StyleProperty);
			set => this.SetValue(StyleProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)this.GetValue(IsHitTestVisibleProperty);
			set => this.SetValue(IsHitTestVisibleProperty, value);
		}

		public global::Windows.UI.Xaml.Visibility Visibility
		{
			get => (global::Windows.UI.Xaml.Visibility)this.GetValue(VisibilityProperty);
			set => this.SetValue(VisibilityProperty, value);
		}

		public string Name
		{
			get => (string)this.GetValue(NameProperty);
			set => this.SetValue(NameProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Margin
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(MarginProperty);
			set => this.SetValue(MarginProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty);
			set => this.SetValue(HorizontalAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)this.GetValue(VerticalAlignmentProperty);
			set => this.SetValue(VerticalAlignmentProperty, value);
		}

		public float Width
		{
			get => (float)this.GetValue(WidthProperty);
			set => this.SetValue(WidthProperty, value);
		}

		public float Height
		{
			get => (float)this.GetValue(HeightProperty);
			set => this.SetValue(HeightProperty, value);
		}

		public float MinWidth
		{
			get => (float)this.GetValue(MinWidthProperty);
			set => this.SetValue(MinWidthProperty, value);
		}

		public float MinHeight
		{
			get => (float)this.GetValue(MinHeightProperty);
			set => this.SetValue(MinHeightProperty, value);
		}

		public float MaxWidth
		{
			get => (float)this.GetValue(MaxWidthProperty);
			set => this.SetValue(MaxWidthProperty, value);
		}

		public float MaxHeight
		{
			get => (float)this.GetValue(MaxHeightProperty);
			set => this.SetValue(MaxHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)this.GetValue(TransitionsProperty);
			set => this.SetValue(TransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Transform RenderTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)this.GetValue(RenderTransformProperty);
			set => this.SetValue(RenderTransformProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)this.GetValue(RenderTransformOriginProperty);
			set => this.SetValue(RenderTransformOriginProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.ListViewSelectionMode SelectionMode
		{
			get => (global::Windows.UI.Xaml.Controls.ListViewSelectionMode)this.GetValue(SelectionModeProperty);
			set => this.SetValue(SelectionModeProperty, value);
		}

		public object[] SelectedItems
		{
			get => (object[])this.GetValue(SelectedItemsProperty);
			set => this.SetValue(SelectedItemsProperty, value);
		}

		public object SelectedItem
		{
			get => (object)this.GetValue(SelectedItemProperty);
			set => this.SetValue(SelectedItemProperty, value);
		}

		public global::Windows.UI.Xaml.Style ItemContainerStyle
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(ItemContainerStyleProperty);
			set => this.SetValue(ItemContainerStyleProperty, value);
		}

		public bool IsItemClickEnabled
		{
			get => (bool)this.GetValue(IsItemClickEnabledProperty);
			set => this.SetValue(IsItemClickEnabledProperty, value);
		}

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public float ActualWidth { get; set; }

		public float ActualHeight { get; set; }

		/// <summary>
		/// The items as the generated metadata sets them (any object); they are those of the list view underneath.
		/// </summary>
		public new object ItemsSource
		{
			get => base.ItemsSource;
			set => base.ItemsSource = (global::System.Collections.IEnumerable)value;
		}
	}

	public partial class ItemsControl
	{
		public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(global::System.String), typeof(ItemsControl), new PropertyMetadata(default(global::System.String)));
		public static readonly DependencyProperty ItemContainerStyleSelectorProperty = DependencyProperty.Register("ItemContainerStyleSelector", typeof(global::Windows.UI.Xaml.StyleSelector), typeof(ItemsControl), new PropertyMetadata(default(global::Windows.UI.Xaml.StyleSelector)));

		public global::System.String DisplayMemberPath
		{
			get => (global::System.String)GetValue(DisplayMemberPathProperty);
			set => SetValue(DisplayMemberPathProperty, value);
		}

		public global::Windows.UI.Xaml.StyleSelector ItemContainerStyleSelector
		{
			get => (global::Windows.UI.Xaml.StyleSelector)GetValue(ItemContainerStyleSelectorProperty);
			set => SetValue(ItemContainerStyleSelectorProperty, value);
		}
	}

	public partial class DatePickerSelector
	{
		public static readonly DependencyProperty DateProperty = DependencyProperty.Register("Date", typeof(global::System.DateTimeOffset), typeof(DatePickerSelector), new PropertyMetadata(default(global::System.DateTimeOffset)));
		public static readonly DependencyProperty DayVisibleProperty = DependencyProperty.Register("DayVisible", typeof(global::System.Boolean), typeof(DatePickerSelector), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty MonthVisibleProperty = DependencyProperty.Register("MonthVisible", typeof(global::System.Boolean), typeof(DatePickerSelector), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty YearVisibleProperty = DependencyProperty.Register("YearVisible", typeof(global::System.Boolean), typeof(DatePickerSelector), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty MaxYearProperty = DependencyProperty.Register("MaxYear", typeof(global::System.DateTimeOffset), typeof(DatePickerSelector), new PropertyMetadata(default(global::System.DateTimeOffset)));
		public static readonly DependencyProperty MinYearProperty = DependencyProperty.Register("MinYear", typeof(global::System.DateTimeOffset), typeof(DatePickerSelector), new PropertyMetadata(default(global::System.DateTimeOffset)));

		public global::System.DateTimeOffset Date
		{
			get => (global::System.DateTimeOffset)GetValue(DateProperty);
			set => SetValue(DateProperty, value);
		}

		public global::System.Boolean DayVisible
		{
			get => (global::System.Boolean)GetValue(DayVisibleProperty);
			set => SetValue(DayVisibleProperty, value);
		}

		public global::System.Boolean MonthVisible
		{
			get => (global::System.Boolean)GetValue(MonthVisibleProperty);
			set => SetValue(MonthVisibleProperty, value);
		}

		public global::System.Boolean YearVisible
		{
			get => (global::System.Boolean)GetValue(YearVisibleProperty);
			set => SetValue(YearVisibleProperty, value);
		}

		public global::System.DateTimeOffset MaxYear
		{
			get => (global::System.DateTimeOffset)GetValue(MaxYearProperty);
			set => SetValue(MaxYearProperty, value);
		}

		public global::System.DateTimeOffset MinYear
		{
			get => (global::System.DateTimeOffset)GetValue(MinYearProperty);
			set => SetValue(MinYearProperty, value);
		}
	}

	public partial class DatePickerFlyout
	{
		public static readonly DependencyProperty DateProperty = DependencyProperty.Register("Date", typeof(global::System.DateTimeOffset), typeof(DatePickerFlyout), new PropertyMetadata(default(global::System.DateTimeOffset)));
		/// <summary>
		/// As on the picker above, DayVisible, MonthVisible and YearVisible default to false here.
		/// The framework's DatePickerFlyout defaults each to true.
		/// </summary>
		public static readonly DependencyProperty DayVisibleProperty = DependencyProperty.Register("DayVisible", typeof(global::System.Boolean), typeof(DatePickerFlyout), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty MonthVisibleProperty = DependencyProperty.Register("MonthVisible", typeof(global::System.Boolean), typeof(DatePickerFlyout), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty YearVisibleProperty = DependencyProperty.Register("YearVisible", typeof(global::System.Boolean), typeof(DatePickerFlyout), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty MaxYearProperty = DependencyProperty.Register("MaxYear", typeof(global::System.DateTimeOffset), typeof(DatePickerFlyout), new PropertyMetadata(default(global::System.DateTimeOffset)));
		public static readonly DependencyProperty MinYearProperty = DependencyProperty.Register("MinYear", typeof(global::System.DateTimeOffset), typeof(DatePickerFlyout), new PropertyMetadata(default(global::System.DateTimeOffset)));

		public global::System.DateTimeOffset Date
		{
			get => (global::System.DateTimeOffset)GetValue(DateProperty);
			set => SetValue(DateProperty, value);
		}

		public global::System.Boolean DayVisible
		{
			get => (global::System.Boolean)GetValue(DayVisibleProperty);
			set => SetValue(DayVisibleProperty, value);
		}

		public global::System.Boolean MonthVisible
		{
			get => (global::System.Boolean)GetValue(MonthVisibleProperty);
			set => SetValue(MonthVisibleProperty, value);
		}

		public global::System.Boolean YearVisible
		{
			get => (global::System.Boolean)GetValue(YearVisibleProperty);
			set => SetValue(YearVisibleProperty, value);
		}

		public global::System.DateTimeOffset MaxYear
		{
			get => (global::System.DateTimeOffset)GetValue(MaxYearProperty);
			set => SetValue(MaxYearProperty, value);
		}

		public global::System.DateTimeOffset MinYear
		{
			get => (global::System.DateTimeOffset)GetValue(MinYearProperty);
			set => SetValue(MinYearProperty, value);
		}
	}

	public partial class Flyout
	{
		public static readonly DependencyProperty FlyoutPresenterStyleProperty = DependencyProperty.Register("FlyoutPresenterStyle", typeof(global::Windows.UI.Xaml.Style), typeof(Flyout), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(global::Windows.UI.Xaml.IUIElement), typeof(Flyout), new PropertyMetadata(default(global::Windows.UI.Xaml.IUIElement)));

		public global::Windows.UI.Xaml.Style FlyoutPresenterStyle
		{
			get => (global::Windows.UI.Xaml.Style)GetValue(FlyoutPresenterStyleProperty);
			set => SetValue(FlyoutPresenterStyleProperty, value);
		}

		public global::Windows.UI.Xaml.IUIElement Content
		{
			get => (global::Windows.UI.Xaml.IUIElement)GetValue(ContentProperty);
			set => SetValue(ContentProperty, value);
		}
	}

	public partial class FlyoutBase
	{
		public global::Windows.UI.Xaml.Controls.FlyoutPlacementMode Placement { get; set; }
	}

	public partial class ScrollContentPresenter
	{
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(global::System.Boolean), typeof(ScrollContentPresenter), new PropertyMetadata(true));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(global::System.Boolean), typeof(ScrollContentPresenter), new PropertyMetadata(true));
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(global::Windows.UI.Xaml.Visibility), typeof(ScrollContentPresenter), new PropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(global::System.String), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::System.String)));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(global::Windows.UI.Xaml.Thickness), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(ScrollContentPresenter), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(ScrollContentPresenter), new PropertyMetadata(VerticalAlignment.Stretch));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::Windows.Foundation.Point)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(ScrollContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(global::System.Single), typeof(ScrollContentPresenter), new PropertyMetadata(1f));

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(StyleProperty);
			set => this.SetValue(StyleProperty, value);
		}

		public global::System.Boolean IsEnabled
		{
			get => (global::System.Boolean)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public global::System.Boolean IsHitTestVisible
		{
			get => (global::System.Boolean)this.GetValue(IsHitTestVisibleProperty);
			set => this.SetValue(IsHitTestVisibleProperty, value);
		}

		public global::Windows.UI.Xaml.Visibility Visibility
		{
			get => (global::Windows.UI.Xaml.Visibility)this.GetValue(VisibilityProperty);
			set => this.SetValue(VisibilityProperty, value);
		}

		public global::System.String Name
		{
			get => (global::System.String)this.GetValue(NameProperty);
			set => this.SetValue(NameProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Margin
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(MarginProperty);
			set => this.SetValue(MarginProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty);
			set => this.SetValue(HorizontalAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)this.GetValue(VerticalAlignmentProperty);
			set => this.SetValue(VerticalAlignmentProperty, value);
		}

		public global::System.Single Width
		{
			get => (global::System.Single)this.GetValue(WidthProperty);
			set => this.SetValue(WidthProperty, value);
		}

		public global::System.Single Height
		{
			get => (global::System.Single)this.GetValue(HeightProperty);
			set => this.SetValue(HeightProperty, value);
		}

		public global::System.Single MinWidth
		{
			get => (global::System.Single)this.GetValue(MinWidthProperty);
			set => this.SetValue(MinWidthProperty, value);
		}

		public global::System.Single MinHeight
		{
			get => (global::System.Single)this.GetValue(MinHeightProperty);
			set => this.SetValue(MinHeightProperty, value);
		}

		public global::System.Single MaxWidth
		{
			get => (global::System.Single)this.GetValue(MaxWidthProperty);
			set => this.SetValue(MaxWidthProperty, value);
		}

		public global::System.Single MaxHeight
		{
			get => (global::System.Single)this.GetValue(MaxHeightProperty);
			set => this.SetValue(MaxHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)this.GetValue(TransitionsProperty);
			set => this.SetValue(TransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Transform RenderTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)this.GetValue(RenderTransformProperty);
			set => this.SetValue(RenderTransformProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)this.GetValue(RenderTransformOriginProperty);
			set => this.SetValue(RenderTransformOriginProperty, value);
		}

		public global::System.Boolean IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public global::System.Object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public global::System.Boolean PropagateDataContext { get; set; }

		public global::System.Boolean PropagateTemplatedParent { get; set; }

		public global::System.Single ActualWidth { get; set; }

		public global::System.Single ActualHeight { get; set; }

		public global::Android.Views.View Content { get; set; }

		public global::Windows.UI.Xaml.Controls.ScrollBarVisibility VerticalScrollBarVisibility { get; set; }

		public global::Windows.UI.Xaml.Controls.ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(BackgroundProperty);
			set => this.SetValue(BackgroundProperty, value);
		}

		public global::System.Single Opacity
		{
			get => (global::System.Single)this.GetValue(OpacityProperty);
			set => this.SetValue(OpacityProperty, value);
		}
	}

	public partial class InternalHorizontalScrollView
	{
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(global::Windows.UI.Xaml.Thickness), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(InternalHorizontalScrollView), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(InternalHorizontalScrollView), new PropertyMetadata(VerticalAlignment.Stretch));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(global::Windows.Foundation.Point)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(float), typeof(InternalHorizontalScrollView), new PropertyMetadata(1f));
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(InternalHorizontalScrollView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(InternalHorizontalScrollView), new PropertyMetadata(true));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(InternalHorizontalScrollView), new PropertyMetadata(true));
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(global::Windows.UI.Xaml.Visibility), typeof(InternalHorizontalScrollView), new PropertyMetadata(Visibility.Visible));

		public string Name
		{
			get => (string)this.GetValue(NameProperty);
			set => this.SetValue(NameProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Margin
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(MarginProperty);
			set => this.SetValue(MarginProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty);
			set => this.SetValue(HorizontalAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)this.GetValue(VerticalAlignmentProperty);
			set => this.SetValue(VerticalAlignmentProperty, value);
		}

		public float Width
		{
			get => (float)this.GetValue(WidthProperty);
			set => this.SetValue(WidthProperty, value);
		}

		public float Height
		{
			get => (float)this.GetValue(HeightProperty);
			set => this.SetValue(HeightProperty, value);
		}

		public float MinWidth
		{
			get => (float)this.GetValue(MinWidthProperty);
			set => this.SetValue(MinWidthProperty, value);
		}

		public float MinHeight
		{
			get => (float)this.GetValue(MinHeightProperty);
			set => this.SetValue(MinHeightProperty, value);
		}

		public float MaxWidth
		{
			get => (float)this.GetValue(MaxWidthProperty);
			set => this.SetValue(MaxWidthProperty, value);
		}

		public float MaxHeight
		{
			get => (float)this.GetValue(MaxHeightProperty);
			set => this.SetValue(MaxHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)this.GetValue(TransitionsProperty);
			set => this.SetValue(TransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Transform RenderTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)this.GetValue(RenderTransformProperty);
			set => this.SetValue(RenderTransformProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)this.GetValue(RenderTransformOriginProperty);
			set => this.SetValue(RenderTransformOriginProperty, value);
		}

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public float ActualWidth { get; set; }

		public float ActualHeight { get; set; }

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(BackgroundProperty);
			set => this.SetValue(BackgroundProperty, value);
		}

		public float Opacity
		{
			get => (float)this.GetValue(OpacityProperty);
			set => this.SetValue(OpacityProperty, value);
		}

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(StyleProperty);
			set => this.SetValue(StyleProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)this.GetValue(IsHitTestVisibleProperty);
			set => this.SetValue(IsHitTestVisibleProperty, value);
		}

		public global::Windows.UI.Xaml.Visibility Visibility
		{
			get => (global::Windows.UI.Xaml.Visibility)this.GetValue(VisibilityProperty);
			set => this.SetValue(VisibilityProperty, value);
		}
	}

	public partial class NativePagedView
	{
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(global::Windows.UI.Xaml.Brush), typeof(NativePagedView), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(float), typeof(NativePagedView), new PropertyMetadata(1f));
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(NativePagedView), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(NativePagedView), new PropertyMetadata(true));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(NativePagedView), new PropertyMetadata(true));
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(global::Windows.UI.Xaml.Visibility), typeof(NativePagedView), new PropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(NativePagedView), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(global::Windows.UI.Xaml.Thickness), typeof(NativePagedView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(NativePagedView), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(NativePagedView), new PropertyMetadata(VerticalAlignment.Stretch));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(float), typeof(NativePagedView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(float), typeof(NativePagedView), new PropertyMetadata(float.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(float), typeof(NativePagedView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(float), typeof(NativePagedView), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(float), typeof(NativePagedView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(float), typeof(NativePagedView), new PropertyMetadata(float.PositiveInfinity));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(NativePagedView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), typeof(NativePagedView), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Transform)));
		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), typeof(NativePagedView), new PropertyMetadata(default(global::Windows.Foundation.Point)));

		public bool PropagateTemplatedParent { get; set; }

		public float ActualWidth { get; set; }

		public float ActualHeight { get; set; }

		public global::Windows.UI.Xaml.Brush Background
		{
			get => (global::Windows.UI.Xaml.Brush)this.GetValue(BackgroundProperty);
			set => this.SetValue(BackgroundProperty, value);
		}

		public float Opacity
		{
			get => (float)this.GetValue(OpacityProperty);
			set => this.SetValue(OpacityProperty, value);
		}

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)this.GetValue(StyleProperty);
			set => this.SetValue(StyleProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)this.GetValue(IsEnabledProperty);
			set => this.SetValue(IsEnabledProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)this.GetValue(IsHitTestVisibleProperty);
			set => this.SetValue(IsHitTestVisibleProperty, value);
		}

		public global::Windows.UI.Xaml.Visibility Visibility
		{
			get => (global::Windows.UI.Xaml.Visibility)this.GetValue(VisibilityProperty);
			set => this.SetValue(VisibilityProperty, value);
		}

		public string Name
		{
			get => (string)this.GetValue(NameProperty);
			set => this.SetValue(NameProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Margin
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(MarginProperty);
			set => this.SetValue(MarginProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty);
			set => this.SetValue(HorizontalAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)this.GetValue(VerticalAlignmentProperty);
			set => this.SetValue(VerticalAlignmentProperty, value);
		}

		public float Width
		{
			get => (float)this.GetValue(WidthProperty);
			set => this.SetValue(WidthProperty, value);
		}

		public float Height
		{
			get => (float)this.GetValue(HeightProperty);
			set => this.SetValue(HeightProperty, value);
		}

		public float MinWidth
		{
			get => (float)this.GetValue(MinWidthProperty);
			set => this.SetValue(MinWidthProperty, value);
		}

		public float MinHeight
		{
			get => (float)this.GetValue(MinHeightProperty);
			set => this.SetValue(MinHeightProperty, value);
		}

		public float MaxWidth
		{
			get => (float)this.GetValue(MaxWidthProperty);
			set => this.SetValue(MaxWidthProperty, value);
		}

		public float MaxHeight
		{
			get => (float)this.GetValue(MaxHeightProperty);
			set => this.SetValue(MaxHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)this.GetValue(TransitionsProperty);
			set => this.SetValue(TransitionsProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Transform RenderTransform
		{
			get => (global::Windows.UI.Xaml.Media.Transform)this.GetValue(RenderTransformProperty);
			set => this.SetValue(RenderTransformProperty, value);
		}

		public global::Windows.Foundation.Point RenderTransformOrigin
		{
			get => (global::Windows.Foundation.Point)this.GetValue(RenderTransformOriginProperty);
			set => this.SetValue(RenderTransformOriginProperty, value);
		}

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }
	}

	public partial class ContentPresenter
	{
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(global::Windows.UI.Xaml.Brush), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(global::Windows.UI.Xaml.FontWeight), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.FontWeight)));
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(global::System.Double), typeof(ContentPresenter), new PropertyMetadata(default(global::System.Double)));
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(global::Windows.UI.Xaml.FontFamily), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.FontFamily)));
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(global::Windows.UI.Xaml.FontStyle), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.FontStyle)));
		public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register("HorizontalContentAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.HorizontalAlignment)));
		public static readonly DependencyProperty VerticalContentAlignmentProperty = DependencyProperty.Register("VerticalContentAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.VerticalAlignment)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(global::Windows.UI.Xaml.Thickness), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(global::Windows.UI.Xaml.Thickness), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(global::Windows.UI.Xaml.Brush), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(global::Windows.UI.Xaml.CornerRadius), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.CornerRadius)));
		public static readonly DependencyProperty ContentTransitionsProperty = DependencyProperty.Register("ContentTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(ContentPresenter), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));

		public global::Windows.UI.Xaml.Brush Foreground
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(ForegroundProperty);
			set => SetValue(ForegroundProperty, value);
		}

		public global::Windows.UI.Xaml.FontWeight FontWeight
		{
			get => (global::Windows.UI.Xaml.FontWeight)GetValue(FontWeightProperty);
			set => SetValue(FontWeightProperty, value);
		}

		public global::System.Double FontSize
		{
			get => (global::System.Double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}

		public global::Windows.UI.Xaml.FontFamily FontFamily
		{
			get => (global::Windows.UI.Xaml.FontFamily)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		public global::Windows.UI.Xaml.FontStyle FontStyle
		{
			get => (global::Windows.UI.Xaml.FontStyle)GetValue(FontStyleProperty);
			set => SetValue(FontStyleProperty, value);
		}

		public global::Windows.UI.Xaml.HorizontalAlignment HorizontalContentAlignment
		{
			get => (global::Windows.UI.Xaml.HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty);
			set => SetValue(HorizontalContentAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.VerticalAlignment VerticalContentAlignment
		{
			get => (global::Windows.UI.Xaml.VerticalAlignment)GetValue(VerticalContentAlignmentProperty);
			set => SetValue(VerticalContentAlignmentProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness Padding
		{
			get => (global::Windows.UI.Xaml.Thickness)GetValue(PaddingProperty);
			set => SetValue(PaddingProperty, value);
		}

		public global::Windows.UI.Xaml.Thickness BorderThickness
		{
			get => (global::Windows.UI.Xaml.Thickness)GetValue(BorderThicknessProperty);
			set => SetValue(BorderThicknessProperty, value);
		}

		public global::Windows.UI.Xaml.Brush BorderBrush
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(BorderBrushProperty);
			set => SetValue(BorderBrushProperty, value);
		}

		public global::Windows.UI.Xaml.CornerRadius CornerRadius
		{
			get => (global::Windows.UI.Xaml.CornerRadius)GetValue(CornerRadiusProperty);
			set => SetValue(CornerRadiusProperty, value);
		}

		public global::Android.Views.View ContentTemplateRoot { get; set; }

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection ContentTransitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)GetValue(ContentTransitionsProperty);
			set => SetValue(ContentTransitionsProperty, value);
		}
	}

	public partial class Selector
	{
		/// <summary>
		/// Defaults to 0 here. The framework's Selector.SelectedIndex defaults to -1, meaning
		/// nothing is selected, so a fresh selector in this stub reads as if its first item were
		/// chosen.
		/// </summary>
		public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(global::System.Int32), typeof(Selector), new PropertyMetadata(default(global::System.Int32)));
	}

	public partial class Button
	{
		public static readonly DependencyProperty FlyoutProperty = DependencyProperty.Register("Flyout", typeof(global::Windows.UI.Xaml.Controls.FlyoutBase), typeof(Button), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.FlyoutBase)));

		public global::Windows.UI.Xaml.Controls.FlyoutBase Flyout
		{
			get => (global::Windows.UI.Xaml.Controls.FlyoutBase)GetValue(FlyoutProperty);
			set => SetValue(FlyoutProperty, value);
		}
	}

	public partial class RadioButton
	{
		public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(global::System.String), typeof(RadioButton), new PropertyMetadata(default(global::System.String)));
	}

	public partial class MenuFlyoutItem
	{
		public string Text { get; set; }

		public global::System.Windows.Input.ICommand Command { get; set; }

		public object CommandParameter { get; set; }
	}

	public partial class FontIcon
	{
		public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register("Glyph", typeof(string), typeof(FontIcon), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(global::Windows.UI.Xaml.FontFamily), typeof(FontIcon), new PropertyMetadata(default(global::Windows.UI.Xaml.FontFamily)));
		/// <summary>
		/// Defaults to 0 here. The framework's FontIcon.FontSize defaults to 20.
		/// </summary>
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(FontIcon), new PropertyMetadata(default(double)));

		public string Glyph
		{
			get => (string)GetValue(GlyphProperty);
			set => SetValue(GlyphProperty, value);
		}

		public global::Windows.UI.Xaml.FontFamily FontFamily
		{
			get => (global::Windows.UI.Xaml.FontFamily)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		public double FontSize
		{
			get => (double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}
	}

	public partial class Frame
	{
		/// <summary>
		/// BackStackDepth, CanGoBack and CanGoForward are settable stored values in this stub. In
		/// the framework they are read-only and follow the back and forward stacks as navigation
		/// happens.
		/// </summary>
		public static readonly DependencyProperty BackStackDepthProperty = DependencyProperty.Register("BackStackDepth", typeof(int), typeof(Frame), new PropertyMetadata(default(int)));
		/// <summary>
		/// BackStack and ForwardStack default to null here. In the framework they are read-only
		/// lists that a new Frame already holds, empty until navigation.
		/// </summary>
		public static readonly DependencyProperty BackStackProperty = DependencyProperty.Register("BackStack", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry>), typeof(Frame), new PropertyMetadata(default(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry>)));
		/// <summary>
		/// Defaults to 0 here. The framework's Frame.CacheSize defaults to 10.
		/// </summary>
		public static readonly DependencyProperty CacheSizeProperty = DependencyProperty.Register("CacheSize", typeof(int), typeof(Frame), new PropertyMetadata(default(int)));
		public static readonly DependencyProperty CanGoBackProperty = DependencyProperty.Register("CanGoBack", typeof(bool), typeof(Frame), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty CanGoForwardProperty = DependencyProperty.Register("CanGoForward", typeof(bool), typeof(Frame), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty CurrentSourcePageTypeProperty = DependencyProperty.Register("CurrentSourcePageType", typeof(global::System.Type), typeof(Frame), new PropertyMetadata(default(global::System.Type)));
		public static readonly DependencyProperty ForwardStackProperty = DependencyProperty.Register("ForwardStack", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry>), typeof(Frame), new PropertyMetadata(default(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry>)));
		public static readonly DependencyProperty SourcePageTypeProperty = DependencyProperty.Register("SourcePageType", typeof(global::System.Type), typeof(Frame), new PropertyMetadata(default(global::System.Type)));

		public int BackStackDepth
		{
			get => (int)GetValue(BackStackDepthProperty);
			set => SetValue(BackStackDepthProperty, value);
		}

		public global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry> BackStack
		{
			get => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry>)GetValue(BackStackProperty);
			set => SetValue(BackStackProperty, value);
		}

		public int CacheSize
		{
			get => (int)GetValue(CacheSizeProperty);
			set => SetValue(CacheSizeProperty, value);
		}

		public bool CanGoBack
		{
			get => (bool)GetValue(CanGoBackProperty);
			set => SetValue(CanGoBackProperty, value);
		}

		public bool CanGoForward
		{
			get => (bool)GetValue(CanGoForwardProperty);
			set => SetValue(CanGoForwardProperty, value);
		}

		public global::System.Type CurrentSourcePageType
		{
			get => (global::System.Type)GetValue(CurrentSourcePageTypeProperty);
			set => SetValue(CurrentSourcePageTypeProperty, value);
		}

		public global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry> ForwardStack
		{
			get => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Navigation.PageStackEntry>)GetValue(ForwardStackProperty);
			set => SetValue(ForwardStackProperty, value);
		}

		public global::System.Type SourcePageType
		{
			get => (global::System.Type)GetValue(SourcePageTypeProperty);
			set => SetValue(SourcePageTypeProperty, value);
		}
	}

	public partial class RelativePanel
	{
		public static readonly DependencyProperty AlignBottomWithPanelProperty = DependencyProperty.RegisterAttached("AlignBottomWithPanel", typeof(bool), typeof(RelativePanel), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty AlignLeftWithPanelProperty = DependencyProperty.RegisterAttached("AlignLeftWithPanel", typeof(bool), typeof(RelativePanel), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty AlignRightWithPanelProperty = DependencyProperty.RegisterAttached("AlignRightWithPanel", typeof(bool), typeof(RelativePanel), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty AlignTopWithPanelProperty = DependencyProperty.RegisterAttached("AlignTopWithPanel", typeof(bool), typeof(RelativePanel), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty AlignHorizontalCenterWithPanelProperty = DependencyProperty.RegisterAttached("AlignHorizontalCenterWithPanel", typeof(bool), typeof(RelativePanel), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty AlignVerticalCenterWithPanelProperty = DependencyProperty.RegisterAttached("AlignVerticalCenterWithPanel", typeof(bool), typeof(RelativePanel), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty AlignBottomWithProperty = DependencyProperty.RegisterAttached("AlignBottomWith", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty AlignLeftWithProperty = DependencyProperty.RegisterAttached("AlignLeftWith", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty AlignRightWithProperty = DependencyProperty.RegisterAttached("AlignRightWith", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty AlignTopWithProperty = DependencyProperty.RegisterAttached("AlignTopWith", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty AlignHorizontalCenterWithProperty = DependencyProperty.RegisterAttached("AlignHorizontalCenterWith", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty AlignVerticalCenterWithProperty = DependencyProperty.RegisterAttached("AlignVerticalCenterWith", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty AboveProperty = DependencyProperty.RegisterAttached("Above", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty BelowProperty = DependencyProperty.RegisterAttached("Below", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty LeftOfProperty = DependencyProperty.RegisterAttached("LeftOf", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty RightOfProperty = DependencyProperty.RegisterAttached("RightOf", typeof(object), typeof(RelativePanel), new PropertyMetadata(default(object)));
	}

	public partial class SplitView
	{
		/// <summary>
		/// Defaults to 0 here. The framework's SplitView.CompactPaneLength defaults to 48.
		/// </summary>
		public static readonly DependencyProperty CompactPaneLengthProperty = DependencyProperty.Register("CompactPaneLength", typeof(double), typeof(SplitView), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(global::Android.Views.View), typeof(SplitView), new PropertyMetadata(default(global::Android.Views.View)));
		public static readonly DependencyProperty PaneProperty = DependencyProperty.Register("Pane", typeof(global::Android.Views.View), typeof(SplitView), new PropertyMetadata(default(global::Android.Views.View)));
		public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register("DisplayMode", typeof(global::Windows.UI.Xaml.Controls.SplitViewDisplayMode), typeof(SplitView), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.SplitViewDisplayMode)));
		public static readonly DependencyProperty IsPaneOpenProperty = DependencyProperty.Register("IsPaneOpen", typeof(bool), typeof(SplitView), new PropertyMetadata(default(bool)));
		/// <summary>
		/// Defaults to 0 here. The framework's SplitView.OpenPaneLength defaults to 320.
		/// </summary>
		public static readonly DependencyProperty OpenPaneLengthProperty = DependencyProperty.Register("OpenPaneLength", typeof(double), typeof(SplitView), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty PaneBackgroundProperty = DependencyProperty.Register("PaneBackground", typeof(global::Windows.UI.Xaml.Brush), typeof(SplitView), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty PanePlacementProperty = DependencyProperty.Register("PanePlacement", typeof(global::Windows.UI.Xaml.Controls.SplitViewPanePlacement), typeof(SplitView), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.SplitViewPanePlacement)));
		/// <summary>
		/// Settable and null by default here. The framework's TemplateSettings is read-only and
		/// computed from the SplitView.
		/// </summary>
		public static readonly DependencyProperty TemplateSettingsProperty = DependencyProperty.Register("TemplateSettings", typeof(global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings), typeof(SplitView), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)));

		public double CompactPaneLength
		{
			get => (double)GetValue(CompactPaneLengthProperty);
			set => SetValue(CompactPaneLengthProperty, value);
		}

		public global::Android.Views.View Content
		{
			get => (global::Android.Views.View)GetValue(ContentProperty);
			set => SetValue(ContentProperty, value);
		}

		public global::Android.Views.View Pane
		{
			get => (global::Android.Views.View)GetValue(PaneProperty);
			set => SetValue(PaneProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.SplitViewDisplayMode DisplayMode
		{
			get => (global::Windows.UI.Xaml.Controls.SplitViewDisplayMode)GetValue(DisplayModeProperty);
			set => SetValue(DisplayModeProperty, value);
		}

		public bool IsPaneOpen
		{
			get => (bool)GetValue(IsPaneOpenProperty);
			set => SetValue(IsPaneOpenProperty, value);
		}

		public double OpenPaneLength
		{
			get => (double)GetValue(OpenPaneLengthProperty);
			set => SetValue(OpenPaneLengthProperty, value);
		}

		public global::Windows.UI.Xaml.Brush PaneBackground
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(PaneBackgroundProperty);
			set => SetValue(PaneBackgroundProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.SplitViewPanePlacement PanePlacement
		{
			get => (global::Windows.UI.Xaml.Controls.SplitViewPanePlacement)GetValue(PanePlacementProperty);
			set => SetValue(PanePlacementProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings TemplateSettings
		{
			get => (global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)GetValue(TemplateSettingsProperty);
			set => SetValue(TemplateSettingsProperty, value);
		}
	}

	public partial class Pivot
	{
		/// <summary>
		/// Settable and null until assigned in this stub. The framework's Pivot.Items is a
		/// read-only collection that a new Pivot already holds.
		/// </summary>
		public global::Windows.UI.Xaml.Controls.PivotItemCollection Items { get; set; }
	}

	public partial class PivotItem
	{
		/// <summary>
		/// Typed as string here. The framework's PivotItem.Header takes any object.
		/// </summary>
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(PivotItem), new PropertyMetadata(default(string)));

		public string Header
		{
			get => (string)GetValue(HeaderProperty);
			set => SetValue(HeaderProperty, value);
		}
	}

	public partial class Popup
	{
		public global::Android.Views.View Anchor { get; set; }
	}

	public partial class Border
	{
		public static readonly DependencyProperty ChildTransitionsProperty = DependencyProperty.Register("ChildTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(Border), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection ChildTransitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)GetValue(ChildTransitionsProperty);
			set => SetValue(ChildTransitionsProperty, value);
		}
	}

	public partial class BindableButtonEx
	{
		public bool IsEnabled { get; set; }

		public global::Android.Graphics.Color ForegroundColor { get; set; }

		public global::Windows.UI.Xaml.Brush Foreground { get; set; }
	}

	public partial class WrapPanel
	{
		public global::Windows.UI.Xaml.Orientation Orientation { get; set; }

		public float? ItemWidth { get; set; }

		public float? ItemHeight { get; set; }
	}

	public partial class WebView
	{
		/// <summary>
		/// CanGoBack and CanGoForward are settable stored values here. In the framework they are
		/// read-only and reflect the web view's navigation history.
		/// </summary>
		public static readonly DependencyProperty CanGoBackProperty = DependencyProperty.Register("CanGoBack", typeof(bool), typeof(WebView), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty CanGoForwardProperty = DependencyProperty.Register("CanGoForward", typeof(bool), typeof(WebView), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(global::System.Uri), typeof(WebView), new PropertyMetadata(default(global::System.Uri)));

		public bool CanGoBack
		{
			get => (bool)GetValue(CanGoBackProperty);
			set => SetValue(CanGoBackProperty, value);
		}

		public bool CanGoForward
		{
			get => (bool)GetValue(CanGoForwardProperty);
			set => SetValue(CanGoForwardProperty, value);
		}

		public global::System.Uri Source
		{
			get => (global::System.Uri)GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}
	}

	public partial class StarStackPanel
	{
		public static readonly DependencyProperty PriorityProperty = DependencyProperty.Register("Priority", typeof(int), typeof(StarStackPanel), new PropertyMetadata(default(int)));
		public static readonly DependencyProperty InterElementSpacingProperty = DependencyProperty.Register("InterElementSpacing", typeof(double), typeof(StarStackPanel), new PropertyMetadata(default(double)));

		public int Priority
		{
			get => (int)GetValue(PriorityProperty);
			set => SetValue(PriorityProperty, value);
		}

		public double InterElementSpacing
		{
			get => (double)GetValue(InterElementSpacingProperty);
			set => SetValue(InterElementSpacingProperty, value);
		}
	}

	public partial class ToggleSwitch
	{
		public static readonly DependencyProperty IsOnProperty = DependencyProperty.Register("IsOn", typeof(bool), typeof(ToggleSwitch), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty OnContentTemplateProperty = DependencyProperty.Register("OnContentTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), typeof(ToggleSwitch), new PropertyMetadata(default(global::Windows.UI.Xaml.DataTemplate)));
		public static readonly DependencyProperty OffContentTemplateProperty = DependencyProperty.Register("OffContentTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), typeof(ToggleSwitch), new PropertyMetadata(default(global::Windows.UI.Xaml.DataTemplate)));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), typeof(ToggleSwitch), new PropertyMetadata(default(global::Windows.UI.Xaml.DataTemplate)));
		public static readonly DependencyProperty OnContentProperty = DependencyProperty.Register("OnContent", typeof(object), typeof(ToggleSwitch), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty OffContentProperty = DependencyProperty.Register("OffContent", typeof(object), typeof(ToggleSwitch), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ToggleSwitch), new PropertyMetadata(default(object)));

		public bool IsOn
		{
			get => (bool)GetValue(IsOnProperty);
			set => SetValue(IsOnProperty, value);
		}

		public global::Windows.UI.Xaml.DataTemplate OnContentTemplate
		{
			get => (global::Windows.UI.Xaml.DataTemplate)GetValue(OnContentTemplateProperty);
			set => SetValue(OnContentTemplateProperty, value);
		}

		public global::Windows.UI.Xaml.DataTemplate OffContentTemplate
		{
			get => (global::Windows.UI.Xaml.DataTemplate)GetValue(OffContentTemplateProperty);
			set => SetValue(OffContentTemplateProperty, value);
		}

		public global::Windows.UI.Xaml.DataTemplate HeaderTemplate
		{
			get => (global::Windows.UI.Xaml.DataTemplate)GetValue(HeaderTemplateProperty);
			set => SetValue(HeaderTemplateProperty, value);
		}

		public object OnContent
		{
			get => (object)GetValue(OnContentProperty);
			set => SetValue(OnContentProperty, value);
		}

		public object OffContent
		{
			get => (object)GetValue(OffContentProperty);
			set => SetValue(OffContentProperty, value);
		}

		public object Header
		{
			get => (object)GetValue(HeaderProperty);
			set => SetValue(HeaderProperty, value);
		}
	}

	public partial class StarStackPanelWithSeparator
	{
		public global::System.Func<global::Android.Views.View> SeparatorFactory { get; set; }
	}

	public partial class ProgressBar
	{
		public static readonly DependencyProperty ShowErrorProperty = DependencyProperty.Register("ShowError", typeof(bool), typeof(ProgressBar), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty ShowPausedProperty = DependencyProperty.Register("ShowPaused", typeof(bool), typeof(ProgressBar), new PropertyMetadata(default(bool)));

		public bool ShowError
		{
			get => (bool)GetValue(ShowErrorProperty);
			set => SetValue(ShowErrorProperty, value);
		}

		public bool ShowPaused
		{
			get => (bool)GetValue(ShowPausedProperty);
			set => SetValue(ShowPausedProperty, value);
		}
	}

	public partial class RangeBase
	{
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RangeBase), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(RangeBase), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(RangeBase), new PropertyMetadata(1.0));
		/// <summary>
		/// Defaults to 0 here. The framework's RangeBase.SmallChange defaults to 0.1.
		/// </summary>
		public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register("SmallChange", typeof(double), typeof(RangeBase), new PropertyMetadata(default(double)));
		/// <summary>
		/// Defaults to 0 here. The framework's RangeBase.LargeChange defaults to 1.
		/// </summary>
		public static readonly DependencyProperty LargeChangeProperty = DependencyProperty.Register("LargeChange", typeof(double), typeof(RangeBase), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty ActualValueProperty = DependencyProperty.Register("ActualValue", typeof(double), typeof(RangeBase), new PropertyMetadata(default(double)));

		public double Value
		{
			get => (double)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}

		public double Minimum
		{
			get => (double)GetValue(MinimumProperty);
			set => SetValue(MinimumProperty, value);
		}

		public double Maximum
		{
			get => (double)GetValue(MaximumProperty);
			set => SetValue(MaximumProperty, value);
		}

		public double SmallChange
		{
			get => (double)GetValue(SmallChangeProperty);
			set => SetValue(SmallChangeProperty, value);
		}

		public double LargeChange
		{
			get => (double)GetValue(LargeChangeProperty);
			set => SetValue(LargeChangeProperty, value);
		}

		public double ActualValue
		{
			get => (double)GetValue(ActualValueProperty);
			set => SetValue(ActualValueProperty, value);
		}
	}

	public partial class ScrollViewer
	{
		public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register("HorizontalScrollBarVisibility", typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility), typeof(ScrollViewer), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.ScrollBarVisibility)));
		/// <summary>
		/// Defaults to the enum's zero value here. The framework's
		/// ScrollViewer.VerticalScrollBarVisibility defaults to Visible.
		/// </summary>
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register("VerticalScrollBarVisibility", typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility), typeof(ScrollViewer), new PropertyMetadata(default(global::Windows.UI.Xaml.Controls.ScrollBarVisibility)));
		/// <summary>
		/// VerticalOffset and HorizontalOffset have setters here and store what is written. The
		/// framework's offsets are read-only and change only through scrolling, for example with
		/// ChangeView.
		/// </summary>
		public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register("VerticalOffset", typeof(double), typeof(ScrollViewer), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register("HorizontalOffset", typeof(double), typeof(ScrollViewer), new PropertyMetadata(default(double)));

		public global::Windows.UI.Xaml.Controls.ScrollBarVisibility HorizontalScrollBarVisibility
		{
			get => (global::Windows.UI.Xaml.Controls.ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty);
			set => SetValue(HorizontalScrollBarVisibilityProperty, value);
		}

		public global::Windows.UI.Xaml.Controls.ScrollBarVisibility VerticalScrollBarVisibility
		{
			get => (global::Windows.UI.Xaml.Controls.ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty);
			set => SetValue(VerticalScrollBarVisibilityProperty, value);
		}

		public double VerticalOffset
		{
			get => (double)GetValue(VerticalOffsetProperty);
			set => SetValue(VerticalOffsetProperty, value);
		}

		public double HorizontalOffset
		{
			get => (double)GetValue(HorizontalOffsetProperty);
			set => SetValue(HorizontalOffsetProperty, value);
		}
	}

	public partial class ToggleMenuFlyoutItem
	{
		public bool IsChecked { get; set; }
	}

	public partial class MenuFlyout
	{
		/// <summary>
		/// Defaults to null here. The framework's MenuFlyout.Items is a read-only collection that a
		/// new MenuFlyout already holds.
		/// </summary>
		public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Controls.MenuFlyoutItem>), typeof(MenuFlyout), new PropertyMetadata(default(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Controls.MenuFlyoutItem>)));

		public global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Controls.MenuFlyoutItem> Items
		{
			get => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Controls.MenuFlyoutItem>)GetValue(ItemsProperty);
			set => SetValue(ItemsProperty, value);
		}
	}

	public partial class ControlTemplate
	{
		public global::System.Type TargetType { get; set; }
	}

	public partial class TextBoxView
	{
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(global::Windows.UI.Xaml.Thickness), typeof(TextBoxView), new PropertyMetadata(default(global::Windows.UI.Xaml.Thickness)));

		public bool IsBinderInitialized { get; set; }

		public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; }

		public bool PropagateTemplatedParent { get; set; }

		public string BindableText { get; set; }

		public global::Windows.UI.Xaml.Thickness Padding
		{
			get => (global::Windows.UI.Xaml.Thickness)this.GetValue(PaddingProperty);
			set => this.SetValue(PaddingProperty, value);
		}
	}

	public partial class PopupBase
	{
		public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(PopupBase), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(global::Android.Views.View), typeof(PopupBase), new PropertyMetadata(default(global::Android.Views.View)));
		public static readonly DependencyProperty IsLightDismissEnabledProperty = DependencyProperty.Register("IsLightDismissEnabled", typeof(bool), typeof(PopupBase), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register("HorizontalOffset", typeof(double), typeof(PopupBase), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register("VerticalOffset", typeof(double), typeof(PopupBase), new PropertyMetadata(default(double)));

		public bool IsOpen
		{
			get => (bool)GetValue(IsOpenProperty);
			set => SetValue(IsOpenProperty, value);
		}

		public global::Android.Views.View Child
		{
			get => (global::Android.Views.View)GetValue(ChildProperty);
			set => SetValue(ChildProperty, value);
		}

		public bool IsLightDismissEnabled
		{
			get => (bool)GetValue(IsLightDismissEnabledProperty);
			set => SetValue(IsLightDismissEnabledProperty, value);
		}

		public double HorizontalOffset
		{
			get => (double)GetValue(HorizontalOffsetProperty);
			set => SetValue(HorizontalOffsetProperty, value);
		}

		public double VerticalOffset
		{
			get => (double)GetValue(VerticalOffsetProperty);
			set => SetValue(VerticalOffsetProperty, value);
		}
	}

	public partial class ComboBox
	{
		public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.Register("PopupBackground", typeof(global::Windows.UI.Xaml.Brush), typeof(ComboBox), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), typeof(ComboBox), new PropertyMetadata(default(global::Windows.UI.Xaml.DataTemplate)));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ComboBox), new PropertyMetadata(default(object)));
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register("PlaceholderText", typeof(string), typeof(ComboBox), new PropertyMetadata(default(string)));
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(ComboBox), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(double), typeof(ComboBox), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty ItemContainerTransitionsProperty = DependencyProperty.Register("ItemContainerTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(ComboBox), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.TransitionCollection)));

		public global::Windows.UI.Xaml.Brush PopupBackground
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(PopupBackgroundProperty);
			set => SetValue(PopupBackgroundProperty, value);
		}

		public global::Windows.UI.Xaml.DataTemplate HeaderTemplate
		{
			get => (global::Windows.UI.Xaml.DataTemplate)GetValue(HeaderTemplateProperty);
			set => SetValue(HeaderTemplateProperty, value);
		}

		public object Header
		{
			get => (object)GetValue(HeaderProperty);
			set => SetValue(HeaderProperty, value);
		}

		public bool IsDropDownOpen
		{
			get => (bool)GetValue(IsDropDownOpenProperty);
			set => SetValue(IsDropDownOpenProperty, value);
		}

		public double MaxDropDownHeight
		{
			get => (double)GetValue(MaxDropDownHeightProperty);
			set => SetValue(MaxDropDownHeightProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.TransitionCollection ItemContainerTransitions
		{
			get => (global::Windows.UI.Xaml.Media.Animation.TransitionCollection)GetValue(ItemContainerTransitionsProperty);
			set => SetValue(ItemContainerTransitionsProperty, value);
		}
	}

	public partial class SelectorItem
	{
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SelectorItem), new PropertyMetadata(default(bool)));

		public bool IsSelected
		{
			get => (bool)GetValue(IsSelectedProperty);
			set => SetValue(IsSelectedProperty, value);
		}
	}

	public partial class Image
	{
		public bool PreserveStateOnUnload { get; set; }

		public bool CanDowngradeLayoutRequest { get; set; }
	}
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	public partial class SplitViewTemplateSettings
	{
		public global::Windows.UI.Xaml.GridLength CompactPaneGridLength { get; set; }

		public global::Windows.UI.Xaml.GridLength OpenPaneGridLength { get; set; }

		/// <summary>
		/// Each value here is plain storage, and nothing ties them together. The framework makes
		/// these read-only and derives them from the SplitView. For example, OpenPaneLength 320 and
		/// CompactPaneLength 48 give NegativeOpenPaneLength -320, OpenPaneLengthMinusCompactLength
		/// 272 and NegativeOpenPaneLengthMinusCompactLength -272.
		/// </summary>
		public double NegativeOpenPaneLength { get; set; }

		public double NegativeOpenPaneLengthMinusCompactLength { get; set; }

		public double OpenPaneLengthMinusCompactLength { get; set; }

		public double OpenPaneLength { get; set; }

		public double CompactPaneLength { get; set; }

		public global::Windows.UI.Xaml.Media.RectangleGeometry LeftClip { get; set; }

		public global::Windows.UI.Xaml.Media.RectangleGeometry RightClip { get; set; }

		public double ViewHeight { get; set; }
	}
}

namespace Windows.UI.Xaml.Data
{
	public partial class CollectionViewSource
	{
		public static readonly DependencyProperty IsSourceGroupedProperty = DependencyProperty.Register("IsSourceGrouped", typeof(bool), typeof(CollectionViewSource), new PropertyMetadata(default(bool)));
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(object), typeof(CollectionViewSource), new PropertyMetadata(default(object)));

		/// <summary>
		/// A settable list in this stub. The framework's View is read-only and is built from
		/// Source.
		/// </summary>
		public global::System.Collections.Generic.IEnumerable<object> View { get; set; }

		public bool IsSourceGrouped
		{
			get => (bool)GetValue(IsSourceGroupedProperty);
			set => SetValue(IsSourceGroupedProperty, value);
		}

		public object Source
		{
			get => (object)GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}
	}
}

namespace Windows.UI.Xaml.Documents
{
	public partial class TextElement
	{
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(global::System.Double), typeof(TextElement), new PropertyMetadata(default(global::System.Double)));
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(global::Windows.UI.Xaml.Brush), typeof(TextElement), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(global::Windows.UI.Xaml.Style), typeof(TextElement), new PropertyMetadata(default(global::Windows.UI.Xaml.Style)));
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(global::Windows.UI.Xaml.FontWeight), typeof(TextElement), new PropertyMetadata(default(global::Windows.UI.Xaml.FontWeight)));
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(global::Windows.UI.Xaml.FontFamily), typeof(TextElement), new PropertyMetadata(default(global::Windows.UI.Xaml.FontFamily)));
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(global::Windows.UI.Xaml.FontStyle), typeof(TextElement), new PropertyMetadata(default(global::Windows.UI.Xaml.FontStyle)));

		public global::System.Double FontSize
		{
			get => (global::System.Double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}

		public global::Windows.UI.Xaml.Brush Foreground
		{
			get => (global::Windows.UI.Xaml.Brush)GetValue(ForegroundProperty);
			set => SetValue(ForegroundProperty, value);
		}

		public global::Windows.UI.Xaml.Style Style
		{
			get => (global::Windows.UI.Xaml.Style)GetValue(StyleProperty);
			set => SetValue(StyleProperty, value);
		}

		public global::Windows.UI.Xaml.FontWeight FontWeight
		{
			get => (global::Windows.UI.Xaml.FontWeight)GetValue(FontWeightProperty);
			set => SetValue(FontWeightProperty, value);
		}

		public global::Windows.UI.Xaml.FontFamily FontFamily
		{
			get => (global::Windows.UI.Xaml.FontFamily)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		public global::Windows.UI.Xaml.FontStyle FontStyle
		{
			get => (global::Windows.UI.Xaml.FontStyle)GetValue(FontStyleProperty);
			set => SetValue(FontStyleProperty, value);
		}
	}

	public partial class Inline
	{
		public global::Windows.UI.Xaml.Documents.BaseLineAlignment BaseLineAlignment { get; set; }
	}
}

namespace Windows.UI.Xaml.Media
{
	public partial class CompositeTransform
	{
		public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty RotationProperty = DependencyProperty.Register("Rotation", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		/// <summary>
		/// ScaleX and ScaleY default to 0 here, while the framework's CompositeTransform defaults
		/// both to 1. An unset scale in this stub therefore reads as zero size rather than
		/// unchanged.
		/// </summary>
		public static readonly DependencyProperty ScaleXProperty = DependencyProperty.Register("ScaleX", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty ScaleYProperty = DependencyProperty.Register("ScaleY", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty SkewXProperty = DependencyProperty.Register("SkewX", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty SkewYProperty = DependencyProperty.Register("SkewY", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty TranslateXProperty = DependencyProperty.Register("TranslateX", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty TranslateYProperty = DependencyProperty.Register("TranslateY", typeof(global::System.Single), typeof(CompositeTransform), new PropertyMetadata(default(global::System.Single)));

		public global::System.Single CenterX
		{
			get => (global::System.Single)GetValue(CenterXProperty);
			set => SetValue(CenterXProperty, value);
		}

		public global::System.Single CenterY
		{
			get => (global::System.Single)GetValue(CenterYProperty);
			set => SetValue(CenterYProperty, value);
		}

		public global::System.Single Rotation
		{
			get => (global::System.Single)GetValue(RotationProperty);
			set => SetValue(RotationProperty, value);
		}

		public global::System.Single ScaleX
		{
			get => (global::System.Single)GetValue(ScaleXProperty);
			set => SetValue(ScaleXProperty, value);
		}

		public global::System.Single ScaleY
		{
			get => (global::System.Single)GetValue(ScaleYProperty);
			set => SetValue(ScaleYProperty, value);
		}

		public global::System.Single SkewX
		{
			get => (global::System.Single)GetValue(SkewXProperty);
			set => SetValue(SkewXProperty, value);
		}

		public global::System.Single SkewY
		{
			get => (global::System.Single)GetValue(SkewYProperty);
			set => SetValue(SkewYProperty, value);
		}

		public global::System.Single TranslateX
		{
			get => (global::System.Single)GetValue(TranslateXProperty);
			set => SetValue(TranslateXProperty, value);
		}

		public global::System.Single TranslateY
		{
			get => (global::System.Single)GetValue(TranslateYProperty);
			set => SetValue(TranslateYProperty, value);
		}
	}

	public partial class RectangleGeometry
	{
		public static readonly DependencyProperty RectProperty = DependencyProperty.Register("Rect", typeof(global::Windows.Foundation.Rect), typeof(RectangleGeometry), new PropertyMetadata(default(global::Windows.Foundation.Rect)));
	}

	public partial class RotateTransform
	{
		public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(global::System.Single), typeof(RotateTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(global::System.Single), typeof(RotateTransform), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(global::System.Single), typeof(RotateTransform), new PropertyMetadata(default(global::System.Single)));

		public global::System.Single CenterY
		{
			get => (global::System.Single)GetValue(CenterYProperty);
			set => SetValue(CenterYProperty, value);
		}

		public global::System.Single CenterX
		{
			get => (global::System.Single)GetValue(CenterXProperty);
			set => SetValue(CenterXProperty, value);
		}

		public global::System.Single Angle
		{
			get => (global::System.Single)GetValue(AngleProperty);
			set => SetValue(AngleProperty, value);
		}
	}

	public partial class SkewTransform
	{
		public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(float), typeof(SkewTransform), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(float), typeof(SkewTransform), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty AngleXProperty = DependencyProperty.Register("AngleX", typeof(float), typeof(SkewTransform), new PropertyMetadata(default(float)));
		public static readonly DependencyProperty AngleYProperty = DependencyProperty.Register("AngleY", typeof(float), typeof(SkewTransform), new PropertyMetadata(default(float)));

		public float CenterY
		{
			get => (float)GetValue(CenterYProperty);
			set => SetValue(CenterYProperty, value);
		}

		public float CenterX
		{
			get => (float)GetValue(CenterXProperty);
			set => SetValue(CenterXProperty, value);
		}

		public float AngleX
		{
			get => (float)GetValue(AngleXProperty);
			set => SetValue(AngleXProperty, value);
		}

		public float AngleY
		{
			get => (float)GetValue(AngleYProperty);
			set => SetValue(AngleYProperty, value);
		}
	}

	public partial class TransformGroup
	{
		public static readonly DependencyProperty ChildrenProperty = DependencyProperty.Register("Children", typeof(global::Windows.UI.Xaml.Media.TransformCollection), typeof(TransformGroup), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.TransformCollection)));

		public global::Windows.UI.Xaml.Media.TransformCollection Children
		{
			get => (global::Windows.UI.Xaml.Media.TransformCollection)GetValue(ChildrenProperty);
			set => SetValue(ChildrenProperty, value);
		}
	}
}

namespace Windows.UI.Xaml.Media.Animation
{
	public partial class Timeline
	{
		public static readonly DependencyProperty BeginTimeProperty = DependencyProperty.Register("BeginTime", typeof(global::System.Nullable<global::System.TimeSpan>), typeof(Timeline), new PropertyMetadata(default(global::System.Nullable<global::System.TimeSpan>)));
		public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(global::Windows.UI.Xaml.Duration), typeof(Timeline), new PropertyMetadata(default(global::Windows.UI.Xaml.Duration)));
		public static readonly DependencyProperty FillBehaviorProperty = DependencyProperty.Register("FillBehavior", typeof(global::Windows.UI.Xaml.Media.Animation.FillBehavior), typeof(Timeline), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.FillBehavior)));
		/// <summary>
		/// Defaults to default(RepeatBehavior) here, which is Type Count with Count 0. The
		/// framework's Timeline runs once by default, a Count of 1.
		/// </summary>
		public static readonly DependencyProperty RepeatBehaviorProperty = DependencyProperty.Register("RepeatBehavior", typeof(global::Windows.UI.Xaml.Media.Animation.RepeatBehavior), typeof(Timeline), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.RepeatBehavior)));

		public global::Windows.UI.Xaml.Media.Animation.RepeatBehavior RepeatBehavior
		{
			get => (global::Windows.UI.Xaml.Media.Animation.RepeatBehavior)GetValue(RepeatBehaviorProperty);
			set => SetValue(RepeatBehaviorProperty, value);
		}
	}

	public partial class DoubleAnimation
	{
		/// <summary>
		/// By is stored, but DoubleAnimation.Complete in this stub reads only To and then From. An
		/// animation given only By therefore writes nothing when the storyboard begins. In the
		/// framework, such an animation moves the value by that amount from where it started.
		/// </summary>
		public static readonly DependencyProperty ByProperty = DependencyProperty.Register("By", typeof(global::System.Nullable<double>), typeof(DoubleAnimation), new PropertyMetadata(default(global::System.Nullable<double>)));
		public static readonly DependencyProperty FromProperty = DependencyProperty.Register("From", typeof(global::System.Nullable<double>), typeof(DoubleAnimation), new PropertyMetadata(default(global::System.Nullable<double>)));
		public static readonly DependencyProperty ToProperty = DependencyProperty.Register("To", typeof(global::System.Nullable<double>), typeof(DoubleAnimation), new PropertyMetadata(default(global::System.Nullable<double>)));
		public static readonly DependencyProperty EnableDependentAnimationProperty = DependencyProperty.Register("EnableDependentAnimation", typeof(global::System.Boolean), typeof(DoubleAnimation), new PropertyMetadata(default(global::System.Boolean)));
		public static readonly DependencyProperty EasingFunctionProperty = DependencyProperty.Register("EasingFunction", typeof(global::Windows.UI.Xaml.Media.Animation.IEasingFunction), typeof(DoubleAnimation), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.IEasingFunction)));

		public global::System.Nullable<double> By
		{
			get => (global::System.Nullable<double>)GetValue(ByProperty);
			set => SetValue(ByProperty, value);
		}

		public global::System.Boolean EnableDependentAnimation
		{
			get => (global::System.Boolean)GetValue(EnableDependentAnimationProperty);
			set => SetValue(EnableDependentAnimationProperty, value);
		}
	}

	public partial class ObjectAnimationUsingKeyFrames
	{
		/// <summary>
		/// Settable and null until assigned here. In the framework, KeyFrames on both key-frame
		/// animations is a read-only collection that a new animation already holds.
		/// </summary>
		public global::Windows.UI.Xaml.Media.Animation.ObjectKeyFrameCollection KeyFrames { get; set; }
	}

	public partial class PowerEase
	{
		/// <summary>
		/// Defaults to 0 here. The framework's PowerEase.Power defaults to 2.
		/// </summary>
		public static readonly DependencyProperty PowerProperty = DependencyProperty.Register("Power", typeof(global::System.Int32), typeof(PowerEase), new PropertyMetadata(default(global::System.Int32)));

		public global::System.Int32 Power
		{
			get => (global::System.Int32)GetValue(PowerProperty);
			set => SetValue(PowerProperty, value);
		}
	}

	public partial class DoubleAnimationUsingKeyFrames
	{
		public static readonly DependencyProperty EnableDependentAnimationProperty = DependencyProperty.Register("EnableDependentAnimation", typeof(global::System.Boolean), typeof(DoubleAnimationUsingKeyFrames), new PropertyMetadata(default(global::System.Boolean)));

		public global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrameCollection KeyFrames { get; set; }

		public global::System.Boolean EnableDependentAnimation
		{
			get => (global::System.Boolean)GetValue(EnableDependentAnimationProperty);
			set => SetValue(EnableDependentAnimationProperty, value);
		}
	}

	public partial class EasingDoubleKeyFrame
	{
		public static readonly DependencyProperty EasingFunctionProperty = DependencyProperty.Register("EasingFunction", typeof(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase), typeof(EasingDoubleKeyFrame), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase)));

		public global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase EasingFunction
		{
			get => (global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase)GetValue(EasingFunctionProperty);
			set => SetValue(EasingFunctionProperty, value);
		}
	}

	public partial class EntranceThemeTransition
	{
		/// <summary>
		/// Defaults to 0 here. The framework's EntranceThemeTransition.FromHorizontalOffset
		/// defaults to 40.
		/// </summary>
		public static readonly DependencyProperty FromHorizontalOffsetProperty = DependencyProperty.Register("FromHorizontalOffset", typeof(global::System.Single), typeof(EntranceThemeTransition), new PropertyMetadata(default(global::System.Single)));
		public static readonly DependencyProperty FromVerticalOffsetProperty = DependencyProperty.Register("FromVerticalOffset", typeof(global::System.Single), typeof(EntranceThemeTransition), new PropertyMetadata(default(global::System.Single)));
		/// <summary>
		/// Defaults to false here. The framework's IsStaggeringEnabled defaults to true.
		/// </summary>
		public static readonly DependencyProperty IsStaggeringEnabledProperty = DependencyProperty.Register("IsStaggeringEnabled", typeof(global::System.Boolean), typeof(EntranceThemeTransition), new PropertyMetadata(default(global::System.Boolean)));

		public global::System.Single FromHorizontalOffset
		{
			get => (global::System.Single)GetValue(FromHorizontalOffsetProperty);
			set => SetValue(FromHorizontalOffsetProperty, value);
		}

		public global::System.Single FromVerticalOffset
		{
			get => (global::System.Single)GetValue(FromVerticalOffsetProperty);
			set => SetValue(FromVerticalOffsetProperty, value);
		}

		public global::System.Boolean IsStaggeringEnabled
		{
			get => (global::System.Boolean)GetValue(IsStaggeringEnabledProperty);
			set => SetValue(IsStaggeringEnabledProperty, value);
		}
	}

	public partial class KeySpline
	{
		public global::Windows.Foundation.Point ControlPoint1 { get; set; }

		/// <summary>
		/// Starts at (0,0) here. The framework's KeySpline defaults ControlPoint2 to (1,1), which
		/// makes the unchanged spline a straight line.
		/// </summary>
		public global::Windows.Foundation.Point ControlPoint2 { get; set; }
	}

	public partial class SplineDoubleKeyFrame
	{
		public static readonly DependencyProperty KeySplineProperty = DependencyProperty.Register("KeySpline", typeof(global::Windows.UI.Xaml.Media.Animation.KeySpline), typeof(SplineDoubleKeyFrame), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.KeySpline)));

		public global::Windows.UI.Xaml.Media.Animation.KeySpline KeySpline
		{
			get => (global::Windows.UI.Xaml.Media.Animation.KeySpline)GetValue(KeySplineProperty);
			set => SetValue(KeySplineProperty, value);
		}
	}

	public partial class Storyboard
	{
		/// <summary>
		/// Registered here as an ordinary property of the Storyboard itself. Begin in this stub
		/// writes only to the object given through SetTarget and never looks up TargetName. In the
		/// framework, TargetName is an attached property set on each animation with
		/// Storyboard.SetTargetName, and it is resolved by name.
		/// </summary>
		public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register("TargetName", typeof(string), typeof(Storyboard), new PropertyMetadata(default(string)));

		public string TargetName
		{
			get => (string)GetValue(TargetNameProperty);
			set => SetValue(TargetNameProperty, value);
		}
	}

	public partial class BackEase
	{
		/// <summary>
		/// Defaults to 0 here. The framework's BackEase.Amplitude defaults to 1.
		/// </summary>
		public static readonly DependencyProperty AmplitudeProperty = DependencyProperty.Register("Amplitude", typeof(double), typeof(BackEase), new PropertyMetadata(default(double)));

		public double Amplitude
		{
			get => (double)GetValue(AmplitudeProperty);
			set => SetValue(AmplitudeProperty, value);
		}
	}

	public partial class DoubleKeyFrame
	{
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(DoubleKeyFrame), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty KeyTimeProperty = DependencyProperty.Register("KeyTime", typeof(global::Windows.UI.Xaml.Media.Animation.KeyTime), typeof(DoubleKeyFrame), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.KeyTime)));

		public double Value
		{
			get => (double)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}

		public global::Windows.UI.Xaml.Media.Animation.KeyTime KeyTime
		{
			get => (global::Windows.UI.Xaml.Media.Animation.KeyTime)GetValue(KeyTimeProperty);
			set => SetValue(KeyTimeProperty, value);
		}
	}

	public partial class ObjectKeyFrame
	{
		public static readonly DependencyProperty KeyTimeProperty = DependencyProperty.Register("KeyTime", typeof(global::Windows.UI.Xaml.Media.Animation.KeyTime), typeof(ObjectKeyFrame), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.KeyTime)));
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ObjectKeyFrame), new PropertyMetadata(default(object)));

		public global::Windows.UI.Xaml.Media.Animation.KeyTime KeyTime
		{
			get => (global::Windows.UI.Xaml.Media.Animation.KeyTime)GetValue(KeyTimeProperty);
			set => SetValue(KeyTimeProperty, value);
		}

		public object Value
		{
			get => (object)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}
	}

	public partial class EasingFunctionBase
	{
		public static readonly DependencyProperty EasingModeProperty = DependencyProperty.Register("EasingMode", typeof(global::Windows.UI.Xaml.Media.Animation.EasingMode), typeof(EasingFunctionBase), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Animation.EasingMode)));
	}
}

namespace Windows.UI.Xaml.Navigation
{
	public partial class PageStackEntry
	{
		public static readonly DependencyProperty SourcePageTypeProperty = DependencyProperty.Register("SourcePageType", typeof(global::System.Type), typeof(PageStackEntry), new PropertyMetadata(default(global::System.Type)));

		public global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo NavigationTransitionInfo { get; set; }

		public global::System.Object Parameter { get; set; }

		public global::System.Type SourcePageType
		{
			get => (global::System.Type)GetValue(SourcePageTypeProperty);
			set => SetValue(SourcePageTypeProperty, value);
		}
	}
}

namespace Windows.UI.Xaml.Shapes
{
	public partial class Shape
	{
		public static readonly DependencyProperty FillProperty = DependencyProperty.Register("Fill", typeof(global::Windows.UI.Xaml.Brush), typeof(Shape), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		public static readonly DependencyProperty StrokeProperty = DependencyProperty.Register("Stroke", typeof(global::Windows.UI.Xaml.Brush), typeof(Shape), new PropertyMetadata(default(global::Windows.UI.Xaml.Brush)));
		/// <summary>
		/// Defaults to 0 here. The framework's Shape.StrokeThickness defaults to 1.
		/// </summary>
		public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register("StrokeThickness", typeof(double), typeof(Shape), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(global::Windows.UI.Xaml.Stretch), typeof(Shape), new PropertyMetadata(default(global::Windows.UI.Xaml.Stretch)));
		public static readonly DependencyProperty StrokeDashArrayProperty = DependencyProperty.Register("StrokeDashArray", typeof(global::Windows.UI.Xaml.Media.DoubleCollection), typeof(Shape), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.DoubleCollection)));

		public global::Windows.UI.Xaml.Stretch Stretch
		{
			get => (global::Windows.UI.Xaml.Stretch)GetValue(StretchProperty);
			set => SetValue(StretchProperty, value);
		}

		public global::Windows.UI.Xaml.Media.DoubleCollection StrokeDashArray
		{
			get => (global::Windows.UI.Xaml.Media.DoubleCollection)GetValue(StrokeDashArrayProperty);
			set => SetValue(StrokeDashArrayProperty, value);
		}
	}

	public partial class Polygon
	{
		public global::Windows.UI.Xaml.Media.PointCollection Points { get; set; }
	}

	public partial class Path
	{
		public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(global::Windows.UI.Xaml.Media.Geometry), typeof(Path), new PropertyMetadata(default(global::Windows.UI.Xaml.Media.Geometry)));

		public global::Windows.UI.Xaml.Media.Geometry Data
		{
			get => (global::Windows.UI.Xaml.Media.Geometry)GetValue(DataProperty);
			set => SetValue(DataProperty, value);
		}
	}

	public partial class Rectangle
	{
		public static readonly DependencyProperty RadiusYProperty = DependencyProperty.Register("RadiusY", typeof(double), typeof(Rectangle), new PropertyMetadata(default(double)));
		public static readonly DependencyProperty RadiusXProperty = DependencyProperty.Register("RadiusX", typeof(double), typeof(Rectangle), new PropertyMetadata(default(double)));

		public double RadiusY
		{
			get => (double)GetValue(RadiusYProperty);
			set => SetValue(RadiusYProperty, value);
		}

		public double RadiusX
		{
			get => (double)GetValue(RadiusXProperty);
			set => SetValue(RadiusXProperty, value);
		}
	}

	public partial class Line
	{
		public double X1 { get; set; }

		public double X2 { get; set; }

		public double Y1 { get; set; }

		public double Y2 { get; set; }
	}
}
