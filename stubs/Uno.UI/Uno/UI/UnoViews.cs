// Stand-in for the UI framework's Android view bases and list views (Uno.UI.UnoViewGroup, Uno.UI.Controls.BindableView,
// the Bindable* Android widgets, list and pager adapters, Uno.UI.Resource): the types the generated binding metadata
// names. The Android widgets they derive from in the real framework are not in the Android stand-in yet, so each
// derives from the nearest one there is (a view, a view group or a Java object). Also the binder reference holder and
// the binder (Uno.UI.Binding).
using System;
using Android.Runtime;
using Android.Views;

namespace Uno.UI
{
	public class UnoViewGroup : ViewGroup
	{
		public UnoViewGroup()
		{
		}

		protected UnoViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The framework's Android resource ids, which the app's resource designer sets at start.
	/// </summary>
	public static partial class Resource
	{
		public static partial class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}

namespace Uno.UI.Controls
{
	public partial class BindableView : UnoViewGroup
	{
		public BindableView()
		{
		}

		protected BindableView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public interface ISecondaryViewPool
	{
	}

	public partial class BindableButton : View
	{
	}

	public partial class BindableCheckBox : View
	{
	}

	public partial class BindableRadioButton : View
	{
	}

	public partial class BindableToggleButton : View
	{
	}

	public partial class BindableSwitch : View
	{
	}

	public partial class BindableSearchView : ViewGroup
	{
	}

	public partial class BindableDrawerLayout : ViewGroup
	{
	}

	public partial class BindableFragment : Java.Lang.Object
	{
	}

	public partial class BindableItemsView : ViewGroup
	{
	}

	public partial class BindableListView : ViewGroup
	{
	}

	public partial class BindableGridView : ViewGroup
	{
	}

	public partial class HorizontalListView : ViewGroup
	{
	}

	public partial class BindableHorizontalListView : HorizontalListView
	{
	}

	public partial class HorizontalGridView : BindableHorizontalListView
	{
	}

	public partial class ItemContainerHolderAdapter : Java.Lang.Object
	{
	}

	public partial class BindableListAdapter : ItemContainerHolderAdapter
	{
	}

	public partial class GridViewAdapter : BindableListAdapter
	{
	}

	public partial class BindablePagerAdapter : Java.Lang.Object
	{
	}
}

namespace Uno.UI.Binding
{
	/// <summary>
	/// The binding state the framework keeps for a view that is not a dependency object.
	/// </summary>
	public class Binder
	{
		public Binder(object owner)
		{
			Owner = owner;
		}

		public object Owner { get; }

		public object DataContext { get; set; }

		public global::Windows.UI.Xaml.IFrameworkElement TemplatedParent { get; set; }

		public bool PropagateDataContext { get; set; } = true;

		public bool PropagateTemplatedParent { get; set; } = true;

		public global::System.Collections.Generic.ICollection<global::System.IDisposable> Subscriptions { get; } = new global::System.Collections.Generic.List<global::System.IDisposable>();
	}
}

namespace Uno.Media
{
	public partial class StreamGeometry : Windows.UI.Xaml.Media.Geometry
	{
	}
}
