// Stand-in for the UI framework's elements (Windows.UI.Xaml.UIElement, FrameworkElement, Window): Android view groups
// that hold dependency property values, inherit their DataContext from the element they are added to, raise Loaded
// and Unloaded as they join and leave a loaded tree (a tree is loaded once its root is the window's content), apply a
// style's setters and take bindings. Nothing is drawn or laid out: ActualWidth/ActualHeight are the set sizes.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Windows.UI.Core;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml
{
	public partial class UIElement : Uno.UI.Controls.BindableView, IDependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(double), typeof(UIElement), new PropertyMetadata(1.0));
		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(Transform), typeof(UIElement), new PropertyMetadata(null));
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(UIElement), new PropertyMetadata(true));

		private DependencyPropertyStore _store;

		public UIElement()
		{
		}

		protected UIElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public DependencyPropertyStore Store => _store ??= CreateStore();

		protected virtual DependencyPropertyStore CreateStore() => new DependencyPropertyStore(this);

		public CoreDispatcher Dispatcher => CoreDispatcher.Main;

		public Visibility Visibility
		{
			get => (Visibility)GetValue(VisibilityProperty);
			set => SetValue(VisibilityProperty, value);
		}

		public double Opacity
		{
			get => (double)GetValue(OpacityProperty);
			set => SetValue(OpacityProperty, value);
		}

		public Transform RenderTransform
		{
			get => (Transform)GetValue(RenderTransformProperty);
			set => SetValue(RenderTransformProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)GetValue(IsHitTestVisibleProperty);
			set => SetValue(IsHitTestVisibleProperty, value);
		}

		public RectangleGeometry Clip
		{
			get => (RectangleGeometry)GetValue(ClipProperty);
			set => SetValue(ClipProperty, value);
		}

		public object GetValue(DependencyProperty dependencyProperty) => Store.GetValue(dependencyProperty);

		public void SetValue(DependencyProperty dependencyProperty, object value) => Store.SetValue(dependencyProperty, value);

		/// <summary>
		/// The value as the generated metadata reads it, naming a precedence; the store keeps one value per property, so
		/// the precedence does not change what is read.
		/// </summary>
		public object GetValue(DependencyProperty dependencyProperty, DependencyPropertyValuePrecedences? precedence) => Store.GetValue(dependencyProperty);

		/// <summary>
		/// The precedence is dropped, and the value goes into the store's single slot for the
		/// property. A value set at any precedence therefore replaces whatever the element held.
		/// Uno keeps a separate value for each precedence and reads the highest one.
		/// </summary>
		public void SetValue(DependencyProperty dependencyProperty, object value, DependencyPropertyValuePrecedences? precedence) => Store.SetValue(dependencyProperty, value);

		public void ClearValue(DependencyProperty dependencyProperty) => Store.ClearValue(dependencyProperty);
	}

	public partial class FrameworkElement : UIElement, IFrameworkElement
	{
		public static readonly DependencyProperty DataContextProperty = DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));
		/// <summary>
		/// Applying a style here writes each setter's value into the same slot as a directly set
		/// value, so it overwrites that value. Values from a style that is later replaced, or set
		/// to null, stay on the element. In UWP, style values rank below local values and are
		/// dropped when the style changes.
		/// </summary>
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(Style), typeof(FrameworkElement), new PropertyMetadata(null, (d, e) => (e.NewValue as Style)?.ApplyTo(d)));
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(FrameworkElement), new PropertyMetadata(null));
		public static readonly DependencyProperty TagProperty = DependencyProperty.Register("Tag", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN));
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN));
		public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(double), typeof(FrameworkElement), new PropertyMetadata(0.0));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(double), typeof(FrameworkElement), new PropertyMetadata(0.0));
		public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.PositiveInfinity));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.PositiveInfinity));
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(Thickness), typeof(FrameworkElement), new PropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(FrameworkElement), new PropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(FrameworkElement), new PropertyMetadata(VerticalAlignment.Stretch));

		private readonly List<BindingExpression> _bindings = new List<BindingExpression>();
		private object _inheritedDataContext;
		private ResourceDictionary _resources;

		public FrameworkElement()
		{
		}

		protected FrameworkElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override DependencyPropertyStore CreateStore()
		{
			var store = new DependencyPropertyStore(this);
			store.ValueOverride = p => p == DataContextProperty && !store.HasLocalValue(p) ? (true, _inheritedDataContext) : (false, null);
			store.PropertyChanged += OnStorePropertyChanged;
			return store;
		}

		public event RoutedEventHandler Loaded;

		public event RoutedEventHandler Unloaded;

		/// <summary>
		/// Raised when the DataContext this element's bindings read changes (set here or inherited).
		/// </summary>
		public event EventHandler DataContextChanged;

		/// <summary>
		/// Raised when the DataContext of the element this one is in changes.
		/// </summary>
		internal event EventHandler InheritedDataContextChanged;

		public bool IsLoaded { get; private set; }

		public override object DataContext
		{
			get => GetValue(DataContextProperty);
			set => SetValue(DataContextProperty, value);
		}

		/// <summary>
		/// The DataContext of the element this one was added to.
		/// </summary>
		internal object InheritedDataContext => _inheritedDataContext;

		public Style Style
		{
			get => (Style)GetValue(StyleProperty);
			set => SetValue(StyleProperty, value);
		}

		public string Name
		{
			get => (string)GetValue(NameProperty);
			set => SetValue(NameProperty, value);
		}

		public object Tag
		{
			get => GetValue(TagProperty);
			set => SetValue(TagProperty, value);
		}

		public double Width
		{
			get => (double)GetValue(WidthProperty);
			set => SetValue(WidthProperty, value);
		}

		public double Height
		{
			get => (double)GetValue(HeightProperty);
			set => SetValue(HeightProperty, value);
		}

		public double MinWidth
		{
			get => (double)GetValue(MinWidthProperty);
			set => SetValue(MinWidthProperty, value);
		}

		public double MinHeight
		{
			get => (double)GetValue(MinHeightProperty);
			set => SetValue(MinHeightProperty, value);
		}

		public double MaxWidth
		{
			get => (double)GetValue(MaxWidthProperty);
			set => SetValue(MaxWidthProperty, value);
		}

		public double MaxHeight
		{
			get => (double)GetValue(MaxHeightProperty);
			set => SetValue(MaxHeightProperty, value);
		}

		public Thickness Margin
		{
			get => (Thickness)GetValue(MarginProperty);
			set => SetValue(MarginProperty, value);
		}

		public HorizontalAlignment HorizontalAlignment
		{
			get => (HorizontalAlignment)GetValue(HorizontalAlignmentProperty);
			set => SetValue(HorizontalAlignmentProperty, value);
		}

		public VerticalAlignment VerticalAlignment
		{
			get => (VerticalAlignment)GetValue(VerticalAlignmentProperty);
			set => SetValue(VerticalAlignmentProperty, value);
		}

		/// <summary>
		/// The width the element was given (no layout runs: its Width, else its parent's, else 0).
		/// </summary>
		public float ActualWidth => (float)(double.IsNaN(Width) ? (Parent as FrameworkElement)?.ActualWidth ?? 0 : Width);

		public float ActualHeight => (float)(double.IsNaN(Height) ? (Parent as FrameworkElement)?.ActualHeight ?? 0 : Height);

		public ResourceDictionary Resources
		{
			get => _resources ??= new ResourceDictionary();
			set => _resources = value;
		}

		/// <summary>
		/// Binds the dependency property of that name, or else the CLR property of that name.
		/// </summary>
		public void SetBinding(string propertyName, BindingBase binding)
		{
			var property = DependencyProperty.GetProperty(GetType(), propertyName);
			Bind(property != null ? new BindingTarget(this, property) : new BindingTarget(this, propertyName), binding);
		}

		public void SetBinding(DependencyProperty property, BindingBase binding) => Bind(new BindingTarget(this, property), binding);

		public BindingExpression GetBindingExpression(DependencyProperty property) => _bindings.Find(b => b.Target.Property == property);

		private void Bind(BindingTarget target, BindingBase binding)
		{
			Uno.UI.Binding.BinderReferenceHolder.Add(this as FrameworkElement);
			_bindings.RemoveAll(b =>
			{
				if (b.Target.Name == target.Name)
				{
					b.Dispose();
					return true;
				}

				return false;
			});
			_bindings.Add(new BindingExpression(target, (Binding)binding, this));
		}

		/// <summary>
		/// The element of that name in this element's subtree, if any.
		/// </summary>
		public object FindName(string name)
		{
			if (Name == name)
			{
				return this;
			}

			for (var i = 0; i < ChildCount; i++)
			{
				if (GetChildAt(i) is FrameworkElement child && child.FindName(name) is object found)
				{
					return found;
				}
			}

			return null;
		}

		/// <summary>
		/// A resource of that key in this element's or an enclosing element's resources, else the application's.
		/// </summary>
		public object FindResource(object key)
		{
			for (var element = this; element != null; element = element.Parent as FrameworkElement)
			{
				if (element._resources != null && element._resources.TryGetValue(key, out var value))
				{
					return value;
				}
			}

			return null;
		}

		public override void OnViewAdded(View child)
		{
			base.OnViewAdded(child);
			if (child is FrameworkElement element)
			{
				element.SetInheritedDataContext(DataContext);
				if (IsLoaded)
				{
					element.SetIsLoaded(true);
				}
			}
		}

		public override void OnViewRemoved(View child)
		{
			base.OnViewRemoved(child);
			if (child is FrameworkElement element)
			{
				element.SetIsLoaded(false);
				element.SetInheritedDataContext(null);
			}
		}

		internal void SetInheritedDataContext(object dataContext)
		{
			if (ReferenceEquals(_inheritedDataContext, dataContext))
			{
				return;
			}

			var old = DataContext;
			_inheritedDataContext = dataContext;
			InheritedDataContextChanged?.Invoke(this, EventArgs.Empty);
			Store.RaiseIfChanged(DataContextProperty, old);
		}

		/// <summary>
		/// Marks the element and its subtree as in (or out of) a loaded tree, raising Loaded or Unloaded.
		/// </summary>
		internal void SetIsLoaded(bool isLoaded)
		{
			if (IsLoaded == isLoaded)
			{
				return;
			}

			IsLoaded = isLoaded;
			if (isLoaded)
			{
				OnLoaded();
				Loaded?.Invoke(this, new RoutedEventArgs(this));
			}

			for (var i = 0; i < ChildCount; i++)
			{
				(GetChildAt(i) as FrameworkElement)?.SetIsLoaded(isLoaded);
			}

			if (!isLoaded)
			{
				OnUnloaded();
				Unloaded?.Invoke(this, new RoutedEventArgs(this));
			}
		}

		protected virtual void OnLoaded()
		{
		}

		protected virtual void OnUnloaded()
		{
		}

		protected virtual void OnDataContextChanged()
		{
		}

		private void OnStorePropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.Property == DataContextProperty)
			{
				var dataContext = DataContext;
				for (var i = 0; i < ChildCount; i++)
				{
					(GetChildAt(i) as FrameworkElement)?.SetInheritedDataContext(dataContext);
				}

				OnDataContextChanged();
				DataContextChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// The app's window: its content is the root of the loaded tree.
	/// </summary>
	public sealed class Window
	{
		private UIElement _content;

		public static Window Current { get; } = new Window();

		public CoreDispatcher Dispatcher => CoreDispatcher.Main;

		public UIElement Content
		{
			get => _content;
			set
			{
				(_content as FrameworkElement)?.SetIsLoaded(false);
				_content = value;
				(_content as FrameworkElement)?.SetIsLoaded(true);
			}
		}

		/// <summary>
		/// Does nothing in this stub. UWP's Activate brings the window to the foreground.
		/// </summary>
		public void Activate()
		{
		}
	}

	public partial class ResourceDictionary : Dictionary<object, object>
	{
		public IList<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();

		public new bool TryGetValue(object key, out object value)
		{
			if (base.TryGetValue(key, out value))
			{
				return true;
			}

			// Merged dictionaries are searched in list order, so the first one that holds the key
			// wins. UWP searches them from the last added back. The indexer inherited from
			// Dictionary, unlike UWP's, does not look into them at all.
			foreach (var merged in MergedDictionaries)
			{
				if (merged.TryGetValue(key, out value))
				{
					return true;
				}
			}

			return false;
		}
	}
}
