// Stand-in for the Android Support Library v4 (Android.Support.V4.App FragmentActivity, FragmentManager, LoaderManager;
// Android.Support.V4.View ViewPager, PagerAdapter; Android.Support.V4.Widget DrawerLayout): the types and properties
// that the generated binding metadata (002_ValsaLiaMetadata) names. No page or drawer is shown; properties hold values.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.App
{
	public class FragmentActivity : Android.App.Activity
	{
		public Java.Lang.Object LastCustomNonConfigurationInstance { get; }

		public FragmentManager SupportFragmentManager { get; } = new FragmentManager();

		public LoaderManager SupportLoaderManager { get; }
	}

	public class FragmentManager : Java.Lang.Object
	{
	}

	public abstract class LoaderManager : Java.Lang.Object
	{
	}
}

namespace Android.Support.V4.View
{
	public class ViewPager : Android.Views.ViewGroup
	{
		public ViewPager()
		{
		}

		public ViewPager(Context context)
			: base(context)
		{
		}

		protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public PagerAdapter Adapter { get; set; }

		public int CurrentItem { get; set; }

		public bool IsFakeDragging { get; }

		public int OffscreenPageLimit { get; set; } = 1;

		public int PageMargin { get; set; }
	}

	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
	}
}

namespace Android.Support.V4.Widget
{
	public class DrawerLayout : Android.Views.ViewGroup
	{
		public DrawerLayout()
		{
		}

		public DrawerLayout(Context context)
			: base(context)
		{
		}

		protected DrawerLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
