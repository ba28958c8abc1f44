// Stand-in for the UI framework's panels (Windows.UI.Xaml.Controls: Panel, UIElementCollection, Grid with its row and
// column definitions, StackPanel, StarStackPanel, Border; Windows.UI.Xaml.ElementStub): elements that hold child
// views. Adding a child makes it a child view of the panel, so it inherits the panel's DataContext and loading.
// Positions (rows, columns, sizes) are kept as attached values; no layout runs.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Windows.UI.Xaml.Controls
{
	/// <summary>
	/// A list of child views that adds and removes them in the owning view group.
	/// </summary>
	public class BatchCollection<T> : IList<T>
		where T : View
	{
		private readonly ViewGroup _owner;

		public BatchCollection(ViewGroup owner)
		{
			_owner = owner;
		}

		public T this[int index]
		{
			get => (T)_owner.GetChildAt(index);
			set
			{
				RemoveAt(index);
				Insert(index, value);
			}
		}

		public int Count => _owner.ChildCount;

		public bool IsReadOnly => false;

		public void Add(T item) => _owner.AddView(item);

		public void Insert(int index, T item) => _owner.AddView(item, index);

		public bool Remove(T item)
		{
			var index = IndexOf(item);
			if (index < 0)
			{
				return false;
			}

			_owner.RemoveViewAt(index);
			return true;
		}

		public void RemoveAt(int index) => _owner.RemoveViewAt(index);

		public void Clear() => _owner.RemoveAllViews();

		public bool Contains(T item) => IndexOf(item) >= 0;

		public int IndexOf(T item) => _owner.IndexOfChild(item);

		public void CopyTo(T[] array, int arrayIndex)
		{
			for (var i = 0; i < Count; i++)
			{
				array[arrayIndex + i] = this[i];
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (var i = 0; i < Count; i++)
			{
				yield return this[i];
			}
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class UIElementCollection : BatchCollection<View>
	{
		public UIElementCollection(ViewGroup owner) : base(owner)
		{
		}
	}

	public partial class Panel : FrameworkElement
	{
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Panel), new PropertyMetadata(null));

		public Panel()
		{
			Children = new UIElementCollection(this);
		}

		protected Panel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Children = new UIElementCollection(this);
		}

		public UIElementCollection Children { get; }

		public Brush Background
		{
			get => (Brush)GetValue(BackgroundProperty);
			set => SetValue(BackgroundProperty, value);
		}
	}

	public class RowDefinition : DependencyObject
	{
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(GridLength), typeof(RowDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));

		public GridLength Height
		{
			get => (GridLength)GetValue(HeightProperty);
			set => SetValue(HeightProperty, value);
		}
	}

	public class ColumnDefinition : DependencyObject
	{
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(GridLength), typeof(ColumnDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));

		public GridLength Width
		{
			get => (GridLength)GetValue(WidthProperty);
			set => SetValue(WidthProperty, value);
		}
	}

	public class Grid : Panel
	{
		public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), new PropertyMetadata(0));
		public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), new PropertyMetadata(0));
		public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
		public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));

		public Grid()
		{
		}

		public Grid(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public IList<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();

		public IList<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();

		public static int GetRow(View view) => (int)view.GetValue(RowProperty);

		public static void SetRow(View view, int value) => view.SetValue(RowProperty, value);

		public static int GetColumn(View view) => (int)view.GetValue(ColumnProperty);

		public static void SetColumn(View view, int value) => view.SetValue(ColumnProperty, value);

		public static int GetRowSpan(View view) => (int)view.GetValue(RowSpanProperty);

		public static void SetRowSpan(View view, int value) => view.SetValue(RowSpanProperty, value);

		public static int GetColumnSpan(View view) => (int)view.GetValue(ColumnSpanProperty);

		public static void SetColumnSpan(View view, int value) => view.SetValue(ColumnSpanProperty, value);
	}

	public class StackPanel : Panel
	{
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(StackPanel), new PropertyMetadata(Orientation.Vertical));

		public StackPanel()
		{
		}

		public StackPanel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public Orientation Orientation
		{
			get => (Orientation)GetValue(OrientationProperty);
			set => SetValue(OrientationProperty, value);
		}
	}

	/// <summary>
	/// A stack panel whose children take sizes given as a list ("*,100") or per child (SetSize).
	/// </summary>
	public partial class StarStackPanel : StackPanel
	{
		public static readonly DependencyProperty SizeProperty = DependencyProperty.RegisterAttached("Size", typeof(GridLength), typeof(StarStackPanel), new PropertyMetadata(GridLength.Auto));

		public StarStackPanel()
		{
		}

		public StarStackPanel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public string Sizes { get; set; }

		public static GridLength GetSize(View view) => (GridLength)view.GetValue(SizeProperty);

		public static void SetSize(View view, GridLength value) => view.SetValue(SizeProperty, value);
	}

	public partial class Border : FrameworkElement
	{
		public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(View), typeof(Border), new PropertyMetadata(null, (d, e) => ((Border)d).OnChildChanged((View)e.OldValue, (View)e.NewValue)));
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Border), new PropertyMetadata(null));
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(Brush), typeof(Border), new PropertyMetadata(null));
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(Border), new PropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Border), new PropertyMetadata(default(CornerRadius)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(Border), new PropertyMetadata(default(Thickness)));

		public Border()
		{
		}

		public Border(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public View Child
		{
			get => (View)GetValue(ChildProperty);
			set => SetValue(ChildProperty, value);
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

		public CornerRadius CornerRadius
		{
			get => (CornerRadius)GetValue(CornerRadiusProperty);
			set => SetValue(CornerRadiusProperty, value);
		}

		public Thickness Padding
		{
			get => (Thickness)GetValue(PaddingProperty);
			set => SetValue(PaddingProperty, value);
		}

		private void OnChildChanged(View oldChild, View newChild)
		{
			if (oldChild != null)
			{
				RemoveView(oldChild);
			}

			if (newChild != null)
			{
				AddView(newChild);
			}
		}
	}
}

namespace Windows.UI.Xaml
{
	/// <summary>
	/// Builds its content the first time it is visible, and holds it as its child.
	/// </summary>
	public class ElementStub : FrameworkElement
	{
		private View _content;

		public ElementStub()
		{
			Store.PropertyChanged += (s, e) =>
			{
				if (e.Property == VisibilityProperty)
				{
					Materialize();
				}
			};
		}

		public Func<View> ContentBuilder { get; set; }

		/// <summary>
		/// The content once built.
		/// </summary>
		public View Content => _content;

		protected override void OnLoaded() => Materialize();

		/// <summary>
		/// The built content is added as this stub's own child, and the stub stays in the tree.
		/// Uno's ElementStub instead swaps the content into the stub's place in its parent.
		/// </summary>
		private void Materialize()
		{
			if (_content == null && Visibility == Visibility.Visible && ContentBuilder != null)
			{
				_content = ContentBuilder();
				if (_content != null)
				{
					AddView(_content);
				}
			}
		}
	}
}
