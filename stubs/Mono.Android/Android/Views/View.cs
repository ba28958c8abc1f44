// Stand-in for the Android OS API (Android.Views.View, ViewGroup, IViewParent): the base of every view of the host's
// element tree, a view that holds child views, and the few drawing values (alpha, scale) and measuring calls that the
// UI framework and the app's views use. Nothing is drawn: measuring only records the sizes it is given.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	/// <summary>
	/// What a view sits in: its view group.
	/// </summary>
	public interface IViewParent
	{
		IViewParent Parent { get; }
	}

	public partial class View : Java.Lang.Object
	{
		public View()
		{
		}

		public View(Context context)
		{
			Context = context;
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer)
		{
		}

		public Context Context { get; }

		/// <summary>
		/// The view group this view was added to, if any.
		/// </summary>
		public IViewParent Parent { get; internal set; }

		public float Alpha { get; set; } = 1;

		public float ScaleX { get; set; } = 1;

		public float ScaleY { get; set; } = 1;

		public float Elevation { get; set; }

		public bool Enabled { get; set; } = true;

		public string ContentDescription { get; set; }

		public int MeasuredWidth { get; private set; }

		public int MeasuredHeight { get; private set; }

		public void Measure(int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
		}

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		/// <summary>
		/// A size and its mode packed in one int: the mode in the two high bits.
		/// </summary>
		public static class MeasureSpec
		{
			private const int ModeMask = 0x3 << 30;

			public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);

			public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;

			public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
		}
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1 << 30,
		AtMost = 2 << 30,
	}

	public partial class ViewGroup : View, IViewParent
	{
		private readonly List<View> _children = new List<View>();

		public ViewGroup()
		{
		}

		public ViewGroup(Context context) : base(context)
		{
		}

		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		IViewParent IViewParent.Parent => Parent;

		public int ChildCount => _children.Count;

		public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

		public int IndexOfChild(View child) => _children.IndexOf(child);

		public void AddView(View child) => AddView(child, _children.Count);

		public virtual void AddView(View child, int index)
		{
			if (child.Parent != null)
			{
				throw new InvalidOperationException("The specified child already has a parent.");
			}

			_children.Insert(index, child);
			child.Parent = this;
			OnViewAdded(child);
		}

		public void RemoveView(View child)
		{
			var index = _children.IndexOf(child);
			if (index >= 0)
			{
				RemoveViewAt(index);
			}
		}

		public virtual void RemoveViewAt(int index)
		{
			var child = _children[index];
			_children.RemoveAt(index);
			child.Parent = null;
			OnViewRemoved(child);
		}

		public void RemoveAllViews()
		{
			while (_children.Count > 0)
			{
				RemoveViewAt(_children.Count - 1);
			}
		}

		public virtual void OnViewAdded(View child)
		{
		}

		public virtual void OnViewRemoved(View child)
		{
		}

		protected void MeasureChild(View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			child.Measure(parentWidthMeasureSpec, parentHeightMeasureSpec);
		}
	}
}
