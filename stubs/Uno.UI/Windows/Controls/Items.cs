// Stand-in for the UI framework's item controls (Windows.UI.Xaml.Controls: ItemsControl, Selector, ComboBox,
// ComboBoxItem, ListView, ListViewItem): an items control builds one element per item of its ItemsSource from its item
// template (the item is the element's DataContext), in the panel its ItemsPanel builds (a StackPanel by default), and
// rebuilds them when the source is replaced or raises a collection change. A selector keeps a selected item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Runtime;
using Android.Views;

namespace Windows.UI.Xaml.Controls
{
	public partial class ItemsControl : Control
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(object), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).OnItemsSourceChanged(e.OldValue, e.NewValue)));
		public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).Refresh()));
		public static readonly DependencyProperty ItemTemplateSelectorProperty = DependencyProperty.Register("ItemTemplateSelector", typeof(DataTemplateSelector), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).Refresh()));
		public static readonly DependencyProperty ItemsPanelProperty = DependencyProperty.Register("ItemsPanel", typeof(ItemsPanelTemplate), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).ResetPanel()));
		public static readonly DependencyProperty ItemContainerStyleProperty = DependencyProperty.Register("ItemContainerStyle", typeof(Style), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).Refresh()));

		private readonly List<object> _items = new List<object>();
		private readonly List<View> _containers = new List<View>();
		private ViewGroup _panel;

		public ItemsControl()
		{
		}

		protected ItemsControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public object ItemsSource
		{
			get => GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public DataTemplate ItemTemplate
		{
			get => (DataTemplate)GetValue(ItemTemplateProperty);
			set => SetValue(ItemTemplateProperty, value);
		}

		public DataTemplateSelector ItemTemplateSelector
		{
			get => (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty);
			set => SetValue(ItemTemplateSelectorProperty, value);
		}

		public ItemsPanelTemplate ItemsPanel
		{
			get => (ItemsPanelTemplate)GetValue(ItemsPanelProperty);
			set => SetValue(ItemsPanelProperty, value);
		}

		public Style ItemContainerStyle
		{
			get => (Style)GetValue(ItemContainerStyleProperty);
			set => SetValue(ItemContainerStyleProperty, value);
		}

		/// <summary>
		/// The items shown (those of ItemsSource).
		/// </summary>
		public IReadOnlyList<object> Items => _items;

		/// <summary>
		/// The element built for the item at that index.
		/// </summary>
		public View ContainerFromIndex(int index) => index >= 0 && index < _containers.Count ? _containers[index] : null;

		public View ContainerFromItem(object item) => ContainerFromIndex(_items.IndexOf(item));

		public object ItemFromContainer(View container)
		{
			var index = _containers.IndexOf(container);
			return index >= 0 ? _items[index] : null;
		}

		private void OnItemsSourceChanged(object oldValue, object newValue)
		{
			if (oldValue is INotifyCollectionChanged oldCollection)
			{
				oldCollection.CollectionChanged -= OnCollectionChanged;
			}

			if (newValue is INotifyCollectionChanged newCollection)
			{
				newCollection.CollectionChanged += OnCollectionChanged;
			}

			Refresh();
		}

		/// <summary>
		/// Any collection change, even a single added item, goes through Refresh and rebuilds every
		/// container, so containers fetched earlier are no longer in the panel. The framework's
		/// ItemsControl updates only the containers of the changed items.
		/// </summary>
		private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

		private void ResetPanel()
		{
			if (_panel != null)
			{
				RemoveView(_panel);
				_panel = null;
			}

			Refresh();
		}

		/// <summary>
		/// Rebuilds one element per item.
		/// </summary>
		protected void Refresh()
		{
			if (_panel == null)
			{
				// Every control here gets a StackPanel when ItemsPanel is unset or does not yield
				// a view group, and that includes ListView. The framework's default panel for
				// ListView is an ItemsStackPanel.
				_panel = (ItemsPanel?.LoadContent() as ViewGroup) ?? new StackPanel();
				AddView(_panel);
			}

			_panel.RemoveAllViews();
			_items.Clear();
			_containers.Clear();
			if (ItemsSource is IEnumerable items)
			{
				foreach (var item in items)
				{
					var container = CreateContainer(item);
					_items.Add(item);
					_containers.Add(container);
					_panel.AddView(container);
				}
			}

			OnItemsChanged();
		}

		protected virtual void OnItemsChanged()
		{
		}

		protected virtual View CreateContainer(object item)
		{
			if (item is View view && ItemTemplate == null && ItemTemplateSelector == null)
			{
				return view;
			}

			// The template selector is called with a null container here, where the framework
			// passes the item's container. ItemTemplate wins when both are set.
			var container = new ContentPresenter
			{
				ContentTemplate = ItemTemplate ?? ItemTemplateSelector?.SelectTemplate(item, null),
				Content = item,
			};
			container.DataContext = item;
			ItemContainerStyle?.ApplyTo(container);
			return container;
		}
	}

	public class SelectionChangedEventArgs : RoutedEventArgs
	{
		public SelectionChangedEventArgs(IList<object> removedItems, IList<object> addedItems)
		{
			RemovedItems = removedItems;
			AddedItems = addedItems;
		}

		public IList<object> RemovedItems { get; }

		public IList<object> AddedItems { get; }
	}

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

	public partial class Selector : ItemsControl
	{
		/// <summary>
		/// Refresh does not clear SelectedItem when the item leaves ItemsSource, so SelectedIndex
		/// then gives -1 while SelectedItem still holds the item. The framework clears the
		/// selection in that case.
		/// </summary>
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(Selector), new PropertyMetadata(null, (d, e) => ((Selector)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));

		public Selector()
		{
		}

		protected Selector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public event SelectionChangedEventHandler SelectionChanged;

		public object SelectedItem
		{
			get => GetValue(SelectedItemProperty);
			set => SetValue(SelectedItemProperty, value);
		}

		public int SelectedIndex
		{
			get => SelectedItem == null ? -1 : ((List<object>)Items).IndexOf(SelectedItem);
			set => SelectedItem = value >= 0 && value < Items.Count ? Items[value] : null;
		}

		private void OnSelectedItemChanged(object oldItem, object newItem)
			=> SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(oldItem == null ? new object[0] : new[] { oldItem }, newItem == null ? new object[0] : new[] { newItem }));
	}

	public partial class ComboBox : Selector
	{
		public ComboBox()
		{
		}

		public ComboBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public string PlaceholderText
		{
			get => (string)GetValue(PlaceholderTextProperty);
			set => SetValue(PlaceholderTextProperty, value);
		}
	}

	public class ComboBoxItem : SelectorItem
	{
	}

	public class ListViewItem : SelectorItem
	{
	}

	public class ItemClickEventArgs : RoutedEventArgs
	{
		public ItemClickEventArgs(object clickedItem)
		{
			ClickedItem = clickedItem;
		}

		public object ClickedItem { get; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ListViewBase : Selector
	{
		public ListViewBase()
		{
		}

		protected ListViewBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public bool IsItemClickEnabled { get; set; }

		public event ItemClickEventHandler ItemClick;

		/// <summary>
		/// A tap on an item: selects it and, if item clicks are on, raises ItemClick.
		/// </summary>
		public void PerformItemClick(object item)
		{
			SelectedItem = item;
			if (IsItemClickEnabled)
			{
				ItemClick?.Invoke(this, new ItemClickEventArgs(item));
			}
		}
	}

	public class ListView : ListViewBase
	{
		public ListView()
		{
		}

		public ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	/// <summary>
	/// The sizes an element was measured at (none is, here: its set Width and Height).
	/// </summary>
	public static class LayoutInformation
	{
		/// <summary>
		/// An unset (NaN) Width or Height gives 0, and margins are not added. The framework instead
		/// returns the DesiredSize from the element's last measure pass.
		/// </summary>
		public static Windows.Foundation.Size GetDesiredSize(FrameworkElement element)
			=> new Windows.Foundation.Size(double.IsNaN(element.Width) ? 0 : element.Width, double.IsNaN(element.Height) ? 0 : element.Height);
	}
}
