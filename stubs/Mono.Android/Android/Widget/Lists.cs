// Stand-in for the Android OS API (Android.Widget.AdapterView, AbsListView, ListView, GridView and the adapters that
// fill them): the properties that the generated binding metadata (002_ValsaLiaMetadata) reads and writes. No item view
// is made; the properties hold their values.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
	public enum ChoiceMode { None = 0, Single = 1, Multiple = 2, MultipleModal = 3 }

	public enum TranscriptMode { Disabled = 0, Normal = 1, AlwaysScroll = 2 }

	public enum StretchMode { NoStretch = 0, StretchSpacing = 1, StretchColumnWidth = 2, StretchSpacingUniform = 3 }

	public abstract class AdapterView : ViewGroup
	{
		public AdapterView()
		{
		}

		public AdapterView(Context context)
			: base(context)
		{
		}

		protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public interface IOnItemClickListener
		{
			void OnItemClick(AdapterView parent, View view, int position, long id);
		}

		public interface IOnItemLongClickListener
		{
			bool OnItemLongClick(AdapterView parent, View view, int position, long id);
		}

		public interface IOnItemSelectedListener
		{
			void OnItemSelected(AdapterView parent, View view, int position, long id);

			void OnNothingSelected(AdapterView parent);
		}

		/// <summary>
		/// This is always zero here, since there is no adapter to count. Android gives the
		/// adapter's item count.
		/// </summary>
		public int Count { get; }
		public View EmptyView { get; set; }
		public int FirstVisiblePosition { get; }
		public int LastVisiblePosition { get; }
		public IOnItemClickListener OnItemClickListener { get; set; }
		public IOnItemLongClickListener OnItemLongClickListener { get; set; }
		public IOnItemSelectedListener OnItemSelectedListener { get; set; }
		public Java.Lang.Object SelectedItem { get; }
		/// <summary>
		/// Both are zero here when nothing is selected. Android gives Long.MIN_VALUE for this id
		/// and -1 for the position below, so zero here looks like the first item.
		/// </summary>
		public long SelectedItemId { get; }
		public int SelectedItemPosition { get; }
		public View SelectedView { get; }
	}

	public abstract class AbsListView : AdapterView
	{
		public AbsListView()
		{
		}

		public AbsListView(Context context)
			: base(context)
		{
		}

		protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Color CacheColorHint { get; set; }
		public int CheckedItemCount { get; }
		/// <summary>
		/// This is zero here. Android gives -1 when no item is checked.
		/// </summary>
		public int CheckedItemPosition { get; }
		public SparseBooleanArray CheckedItemPositions { get; }
		public ChoiceMode ChoiceMode { get; set; }
		public bool FastScrollAlwaysVisible { get; set; }
		public bool FastScrollEnabled { get; set; }
		public bool HasTextFilter { get; }
		public int ListPaddingBottom { get; }
		public int ListPaddingLeft { get; }
		public int ListPaddingRight { get; }
		public int ListPaddingTop { get; }
		public bool ScrollingCacheEnabled { get; set; }
		public Drawable Selector { get; set; }
		public bool SmoothScrollbarEnabled { get; set; }
		public bool StackFromBottom { get; set; }
		public string TextFilter { get; }
		public bool TextFilterEnabled { get; set; }
		public ICharSequence TextFilterFormatted { get; }
		public TranscriptMode TranscriptMode { get; set; }
	}

	public class ListView : AbsListView
	{
		public ListView()
		{
		}

		public ListView(Context context)
			: base(context)
		{
		}

		protected ListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Drawable Divider { get; set; }
		public int DividerHeight { get; set; }
		public int FooterViewsCount { get; }
		public int HeaderViewsCount { get; }
		public bool ItemsCanFocus { get; set; }
		public int MaxScrollAmount { get; }
		public Drawable OverscrollFooter { get; set; }
		public Drawable OverscrollHeader { get; set; }
	}

	public class GridView : AbsListView
	{
		public GridView()
		{
		}

		public GridView(Context context)
			: base(context)
		{
		}

		protected GridView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public int ColumnWidth { get; }
		public GravityFlags Gravity { get; }
		public int HorizontalSpacing { get; }
		public int NumColumns { get; set; }
		public int RequestedColumnWidth { get; }
		public int RequestedHorizontalSpacing { get; }
		public StretchMode StretchMode { get; set; }
		public int VerticalSpacing { get; }
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }

		public virtual bool HasStableIds => false;

		public virtual bool IsEmpty => Count == 0;

		public virtual int ViewTypeCount => 1;
	}

	public abstract class CursorAdapter : BaseAdapter
	{
	}
}
