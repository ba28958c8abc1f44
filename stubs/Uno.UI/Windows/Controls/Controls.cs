// Stand-in for the UI framework's controls (Windows.UI.Xaml.Controls: Control, ContentControl, UserControl, Page,
// ContentPresenter, ScrollViewer, TextBlock, TextBox, PasswordBox, ButtonBase, Button, HyperlinkButton, ToggleButton,
// CheckBox, RadioButton, ProgressRing, ProgressBar, Image; Windows.UI.Xaml.Documents Run; Windows.UI.Xaml.Shapes):
// element classes that keep their values as dependency properties so bindings reach them. Content that is an element
// becomes the control's child; content that is data is shown through the content template, whose tree gets the data as
// DataContext. Buttons run their command when clicked (PerformClick stands for a tap).
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Android.Runtime;
using Android.Views;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Controls
{
	public partial class Control : FrameworkElement
	{
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(Control), new PropertyMetadata(null));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Control), new PropertyMetadata(null));
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(Brush), typeof(Control), new PropertyMetadata(null));
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(Control), new PropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(Control), new PropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(Control), new PropertyMetadata(15.0));
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(Control), new PropertyMetadata(FontWeights.Normal));
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true, (d, e) => ((View)d).Enabled = (bool)e.NewValue));
		public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register("HorizontalContentAlignment", typeof(HorizontalAlignment), typeof(Control), new PropertyMetadata(HorizontalAlignment.Left));
		public static readonly DependencyProperty VerticalContentAlignmentProperty = DependencyProperty.Register("VerticalContentAlignment", typeof(VerticalAlignment), typeof(Control), new PropertyMetadata(VerticalAlignment.Top));

		public Control()
		{
		}

		protected Control(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public Brush Foreground
		{
			get => (Brush)GetValue(ForegroundProperty);
			set => SetValue(ForegroundProperty, value);
		}

		public Brush Background
		{
			get => (Brush)GetValue(BackgroundProperty);
			set => SetValue(BackgroundProperty, value);
		}

		public Brush BorderBrush
		{
			get => (Brush)GetValue(BorderBrushProperty);
			set => SetValue(BorderBrushProperty, value);
		}

		public Thickness BorderThickness
		{
			get => (Thickness)GetValue(BorderThicknessProperty);
			set => SetValue(BorderThicknessProperty, value);
		}

		public Thickness Padding
		{
			get => (Thickness)GetValue(PaddingProperty);
			set => SetValue(PaddingProperty, value);
		}

		public double FontSize
		{
			get => (double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}

		public FontWeight FontWeight
		{
			get => (FontWeight)GetValue(FontWeightProperty);
			set => SetValue(FontWeightProperty, value);
		}

		public bool IsEnabled
		{
			get => (bool)GetValue(IsEnabledProperty);
			set => SetValue(IsEnabledProperty, value);
		}

		public HorizontalAlignment HorizontalContentAlignment
		{
			get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty);
			set => SetValue(HorizontalContentAlignmentProperty, value);
		}

		public VerticalAlignment VerticalContentAlignment
		{
			get => (VerticalAlignment)GetValue(VerticalContentAlignmentProperty);
			set => SetValue(VerticalContentAlignmentProperty, value);
		}
	}

	/// <summary>
	/// Shows one content: an element as its child, or data through a template (or as a text block).
	/// </summary>
	internal sealed class ContentHost
	{
		private readonly FrameworkElement _owner;
		private View _shown;

		public ContentHost(FrameworkElement owner)
		{
			_owner = owner;
		}

		public View Shown => _shown;

		public void Update(object content, DataTemplate template, DataTemplateSelector selector)
		{
			if (_shown != null)
			{
				_owner.RemoveView(_shown);
				_shown = null;
			}

			if (content is View view)
			{
				_shown = view;
			}
			else
			{
				template = template ?? selector?.SelectTemplate(content, null);
				if (template != null)
				{
					_shown = template.LoadContent();
					if (_shown is FrameworkElement root)
					{
						root.DataContext = content;
					}
				}
				else if (content != null)
				{
					_shown = new TextBlock { Text = content.ToString() };
				}
			}

			if (_shown != null)
			{
				_owner.AddView(_shown);
			}
		}
	}

	public partial class ContentControl : Control
	{
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).UpdateContent()));
		public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).UpdateContent()));
		public static readonly DependencyProperty ContentTemplateSelectorProperty = DependencyProperty.Register("ContentTemplateSelector", typeof(DataTemplateSelector), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).UpdateContent()));

		private ContentHost _host;

		public ContentControl()
		{
		}

		protected ContentControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public object Content
		{
			get => GetValue(ContentProperty);
			set => SetValue(ContentProperty, value);
		}

		public DataTemplate ContentTemplate
		{
			get => (DataTemplate)GetValue(ContentTemplateProperty);
			set => SetValue(ContentTemplateProperty, value);
		}

		public DataTemplateSelector ContentTemplateSelector
		{
			get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty);
			set => SetValue(ContentTemplateSelectorProperty, value);
		}

		/// <summary>
		/// The element showing the content.
		/// </summary>
		public View ContentView => _host?.Shown;

		private void UpdateContent() => (_host ??= new ContentHost(this)).Update(Content, ContentTemplate, ContentTemplateSelector);
	}

	public class UserControl : ContentControl
	{
		public UserControl()
		{
		}

		protected UserControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public partial class Page : UserControl
	{
		public Page()
		{
		}

		protected Page(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public partial class ScrollViewer : ContentControl
	{
		public ScrollViewer()
		{
		}

		public ScrollViewer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public partial class ContentPresenter : FrameworkElement
	{
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).UpdateContent()));
		public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).UpdateContent()));
		public static readonly DependencyProperty ContentTemplateSelectorProperty = DependencyProperty.Register("ContentTemplateSelector", typeof(DataTemplateSelector), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).UpdateContent()));

		private ContentHost _host;

		public ContentPresenter()
		{
		}

		public ContentPresenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public object Content
		{
			get => GetValue(ContentProperty);
			set => SetValue(ContentProperty, value);
		}

		public DataTemplate ContentTemplate
		{
			get => (DataTemplate)GetValue(ContentTemplateProperty);
			set => SetValue(ContentTemplateProperty, value);
		}

		public DataTemplateSelector ContentTemplateSelector
		{
			get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty);
			set => SetValue(ContentTemplateSelectorProperty, value);
		}

		public View ContentView => _host?.Shown;

		private void UpdateContent() => (_host ??= new ContentHost(this)).Update(Content, ContentTemplate, ContentTemplateSelector);
	}

	public partial class TextBlock : FrameworkElement
	{
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlock), new PropertyMetadata(""));
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(TextBlock), new PropertyMetadata(null));
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(TextBlock), new PropertyMetadata(15.0));
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(TextBlock), new PropertyMetadata(FontWeights.Normal));
		public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(TextBlock), new PropertyMetadata(TextAlignment.Left));
		public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(TextBlock), new PropertyMetadata(TextWrapping.NoWrap));
		public static readonly DependencyProperty MaxLinesProperty = DependencyProperty.Register("MaxLines", typeof(int), typeof(TextBlock), new PropertyMetadata(0));

		public TextBlock()
		{
			Inlines = new InlineCollection(this);
			DataContextChanged += (s, e) => Inlines.SetDataContext(DataContext);
		}

		public TextBlock(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			// This constructor does not subscribe to DataContextChanged, so runs in a text block
			// built this way keep the DataContext they had when they were added. On the platform,
			// runs follow the text block's DataContext.
			Inlines = new InlineCollection(this);
		}

		/// <summary>
		/// The text: what was set, or else the runs' texts joined.
		/// </summary>
		public string Text
		{
			// Setting Text here leaves Inlines as they are, and while Text holds a local value it
			// wins over the runs. On the platform, setting Text replaces the Inlines with the new
			// text.
			get => Inlines.Count > 0 && !Store.HasLocalValue(TextProperty) ? Inlines.GetText() : (string)GetValue(TextProperty);
			set => SetValue(TextProperty, value);
		}

		public InlineCollection Inlines { get; }

		public Brush Foreground
		{
			get => (Brush)GetValue(ForegroundProperty);
			set => SetValue(ForegroundProperty, value);
		}

		public double FontSize
		{
			get => (double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}

		public FontWeight FontWeight
		{
			get => (FontWeight)GetValue(FontWeightProperty);
			set => SetValue(FontWeightProperty, value);
		}

		public TextAlignment TextAlignment
		{
			get => (TextAlignment)GetValue(TextAlignmentProperty);
			set => SetValue(TextAlignmentProperty, value);
		}

		public TextWrapping TextWrapping
		{
			get => (TextWrapping)GetValue(TextWrappingProperty);
			set => SetValue(TextWrappingProperty, value);
		}

		public int MaxLines
		{
			get => (int)GetValue(MaxLinesProperty);
			set => SetValue(MaxLinesProperty, value);
		}
	}

	public class TextChangedEventArgs : RoutedEventArgs
	{
		public TextChangedEventArgs(object originalSource) : base(originalSource)
		{
		}
	}

	public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

	public partial class TextBox : Control
	{
		/// <summary>
		/// The callback raises TextChanged synchronously, inside SetValue. The platform's TextBox
		/// raises TextChanged asynchronously, after the text has changed.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new PropertyMetadata("", (d, e) => ((TextBox)d).TextChanged?.Invoke(d, new TextChangedEventArgs(d))));
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register("PlaceholderText", typeof(string), typeof(TextBox), new PropertyMetadata(null));
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(TextBox), new PropertyMetadata(false));
		public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(TextBox), new PropertyMetadata(false));
		public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength", typeof(int), typeof(TextBox), new PropertyMetadata(0));
		public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(TextBox), new PropertyMetadata(TextWrapping.NoWrap));
		public static readonly DependencyProperty InputScopeProperty = DependencyProperty.Register("InputScope", typeof(Input.InputScopeNameValue), typeof(TextBox), new PropertyMetadata(Input.InputScopeNameValue.Default));

		public TextBox()
		{
		}

		public TextBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public event TextChangedEventHandler TextChanged;

		public string Text
		{
			get => (string)GetValue(TextProperty);
			set => SetValue(TextProperty, value);
		}

		public string PlaceholderText
		{
			get => (string)GetValue(PlaceholderTextProperty);
			set => SetValue(PlaceholderTextProperty, value);
		}

		public bool IsReadOnly
		{
			get => (bool)GetValue(IsReadOnlyProperty);
			set => SetValue(IsReadOnlyProperty, value);
		}

		public bool AcceptsReturn
		{
			get => (bool)GetValue(AcceptsReturnProperty);
			set => SetValue(AcceptsReturnProperty, value);
		}

		public int MaxLength
		{
			get => (int)GetValue(MaxLengthProperty);
			set => SetValue(MaxLengthProperty, value);
		}

		public TextWrapping TextWrapping
		{
			get => (TextWrapping)GetValue(TextWrappingProperty);
			set => SetValue(TextWrappingProperty, value);
		}

		public Input.InputScopeNameValue InputScope
		{
			get => (Input.InputScopeNameValue)GetValue(InputScopeProperty);
			set => SetValue(InputScopeProperty, value);
		}
	}

	public class PasswordBox : Control
	{
		public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(PasswordBox), new PropertyMetadata("", (d, e) => ((PasswordBox)d).PasswordChanged?.Invoke(d, new RoutedEventArgs(d))));
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register("PlaceholderText", typeof(string), typeof(PasswordBox), new PropertyMetadata(null));

		public PasswordBox()
		{
		}

		public PasswordBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public event RoutedEventHandler PasswordChanged;

		public string Password
		{
			get => (string)GetValue(PasswordProperty);
			set => SetValue(PasswordProperty, value);
		}

		public string PlaceholderText
		{
			get => (string)GetValue(PlaceholderTextProperty);
			set => SetValue(PlaceholderTextProperty, value);
		}
	}

	public class ButtonBase : ContentControl
	{
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonBase), new PropertyMetadata(null));
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonBase), new PropertyMetadata(null));

		public ButtonBase()
		{
		}

		protected ButtonBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public event RoutedEventHandler Click;

		public ICommand Command
		{
			get => (ICommand)GetValue(CommandProperty);
			set => SetValue(CommandProperty, value);
		}

		public object CommandParameter
		{
			get => GetValue(CommandParameterProperty);
			set => SetValue(CommandParameterProperty, value);
		}

		/// <summary>
		/// A tap: raises Click and runs the command if it can execute. False if the button is disabled.
		/// </summary>
		public bool PerformClick()
		{
			if (!IsEnabled)
			{
				return false;
			}

			OnClick();
			Click?.Invoke(this, new RoutedEventArgs(this));
			var command = Command;
			var parameter = CommandParameter;
			// CanExecute is checked only at click time, and IsEnabled is never tied to the
			// command, so Click still fires when the command cannot run. On the platform, a button
			// disables itself while its command's CanExecute is false and follows
			// CanExecuteChanged.
			if (command != null && command.CanExecute(parameter))
			{
				command.Execute(parameter);
			}

			return true;
		}

		protected virtual void OnClick()
		{
		}
	}

	public partial class Button : ButtonBase
	{
		public Button()
		{
		}

		public Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public class HyperlinkButton : ButtonBase
	{
		/// <summary>
		/// This is a plain property in this stub, and a click only raises Click and runs the
		/// command. On the platform, NavigateUri is a dependency property and a click also opens
		/// the URI, which this stub never does.
		/// </summary>
		public Uri NavigateUri { get; set; }
	}

	public class ToggleButton : ButtonBase
	{
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButton), new PropertyMetadata(false, (d, e) => ((ToggleButton)d).OnIsCheckedChanged()));

		public ToggleButton()
		{
		}

		public ToggleButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public event RoutedEventHandler Checked;

		public event RoutedEventHandler Unchecked;

		public bool? IsChecked
		{
			get => (bool?)GetValue(IsCheckedProperty);
			set => SetValue(IsCheckedProperty, value);
		}

		protected override void OnClick() => IsChecked = IsChecked != true;

		protected virtual void OnIsCheckedChanged()
		{
			if (IsChecked == true)
			{
				Checked?.Invoke(this, new RoutedEventArgs(this));
			}
			else
			{
				// A null IsChecked also reaches this branch and raises Unchecked. On the platform,
				// a null value raises Indeterminate instead, an event this stub does not have.
				Unchecked?.Invoke(this, new RoutedEventArgs(this));
			}
		}
	}

	public class CheckBox : ToggleButton
	{
	}

	/// <summary>
	/// A toggle that, once checked, unchecks the radio buttons of its group in the same parent; a click never unchecks it.
	/// </summary>
	public partial class RadioButton : ToggleButton
	{
		public RadioButton()
		{
		}

		public RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public string GroupName
		{
			get => (string)GetValue(GroupNameProperty);
			set => SetValue(GroupNameProperty, value);
		}

		protected override void OnClick() => IsChecked = true;

		protected override void OnIsCheckedChanged()
		{
			// Only siblings in the same parent are searched. On the platform, radio buttons that
			// share a GroupName are mutually exclusive even when they sit in different parents.
			if (IsChecked == true && Parent is ViewGroup parent)
			{
				for (var i = 0; i < parent.ChildCount; i++)
				{
					if (parent.GetChildAt(i) is RadioButton other && other != this && other.GroupName == GroupName)
					{
						other.IsChecked = false;
					}
				}
			}

			base.OnIsCheckedChanged();
		}
	}

	public class ProgressRing : Control
	{
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(ProgressRing), new PropertyMetadata(false));

		public ProgressRing()
		{
		}

		public ProgressRing(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public bool IsActive
		{
			get => (bool)GetValue(IsActiveProperty);
			set => SetValue(IsActiveProperty, value);
		}
	}

	public partial class ProgressBar : Control
	{
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(ProgressBar), new PropertyMetadata(0.0));
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(ProgressBar), new PropertyMetadata(100.0));
		public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(ProgressBar), new PropertyMetadata(false));

		public double Value
		{
			get => (double)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}

		public double Maximum
		{
			get => (double)GetValue(MaximumProperty);
			set => SetValue(MaximumProperty, value);
		}

		public bool IsIndeterminate
		{
			get => (bool)GetValue(IsIndeterminateProperty);
			set => SetValue(IsIndeterminateProperty, value);
		}
	}

	public partial class Image : FrameworkElement
	{
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(Image), new PropertyMetadata(null));
		public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(Stretch), typeof(Image), new PropertyMetadata(Stretch.Uniform));

		public Image()
		{
		}

		public Image(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public ImageSource Source
		{
			get => (ImageSource)GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}

		public Stretch Stretch
		{
			get => (Stretch)GetValue(StretchProperty);
			set => SetValue(StretchProperty, value);
		}
	}
}

namespace Windows.UI.Xaml.Documents
{
	public partial class Inline : TextElement
	{
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(Inline), new PropertyMetadata(null));
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(Inline), new PropertyMetadata(FontWeights.Normal));

		public Brush Foreground
		{
			get => (Brush)GetValue(ForegroundProperty);
			set => SetValue(ForegroundProperty, value);
		}

		public FontWeight FontWeight
		{
			get => (FontWeight)GetValue(FontWeightProperty);
			set => SetValue(FontWeightProperty, value);
		}

		internal virtual string GetText() => "";
	}

	public class Run : Inline
	{
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(Run), new PropertyMetadata(""));

		public string Text
		{
			get => (string)GetValue(TextProperty);
			set => SetValue(TextProperty, value);
		}

		internal override string GetText() => Text;
	}

	public class LineBreak : Inline
	{
		internal override string GetText() => "\n";
	}

	/// <summary>
	/// A text block's runs; they read their bindings from the text block's DataContext.
	/// </summary>
	public class InlineCollection : Collection<Inline>
	{
		private readonly Controls.TextBlock _owner;

		public InlineCollection(Controls.TextBlock owner)
		{
			_owner = owner;
		}

		internal string GetText() => string.Concat(global::System.Linq.Enumerable.Select(this, i => i.GetText()));

		internal void SetDataContext(object dataContext)
		{
			foreach (var inline in this)
			{
				inline.SetValue(FrameworkElement.DataContextProperty, dataContext);
			}
		}

		protected override void InsertItem(int index, Inline item)
		{
			base.InsertItem(index, item);
			item.SetValue(FrameworkElement.DataContextProperty, _owner.DataContext);
		}
	}
}

namespace Windows.UI.Xaml.Shapes
{
	public partial class Shape : FrameworkElement
	{
		public Brush Fill
		{
			get => (Brush)GetValue(FillProperty);
			set => SetValue(FillProperty, value);
		}

		public Brush Stroke
		{
			get => (Brush)GetValue(StrokeProperty);
			set => SetValue(StrokeProperty, value);
		}

		public double StrokeThickness
		{
			get => (double)GetValue(StrokeThicknessProperty);
			set => SetValue(StrokeThicknessProperty, value);
		}
	}

	public partial class Rectangle : Shape
	{
	}

	public class Ellipse : Shape
	{
	}
}
