// Stand-in for the UI framework's Android helpers (Uno.UI.Controls.BindableImageView, Uno.UI.Extensions.ViewExtensions):
// where the app names its drawables, and walking an element tree.
using System;
using System.Collections.Generic;
using Android.Views;

namespace Uno.UI.Controls
{
	public partial class BindableImageView : Windows.UI.Xaml.Controls.Image
	{
		/// <summary>
		/// The resource class whose fields name the app's drawables.
		/// </summary>
		public static Type Drawables { get; set; }

		/// <summary>
		/// Loads the image at a URI for the view (the generated binding metadata sets it).
		/// </summary>
		public delegate global::System.Threading.Tasks.Task<global::Android.Graphics.Drawables.Drawable> ImageLoaderHandler(global::System.Threading.CancellationToken ct, string uri, BindableImageView target, global::System.Drawing.Size targetSize);
	}
}

namespace Uno.UI.Extensions
{
	public static class ViewExtensions
	{
		/// <summary>
		/// The view's child views, in order.
		/// </summary>
		public static IEnumerable<View> GetChildren(this ViewGroup group)
		{
			for (var i = 0; i < group.ChildCount; i++)
			{
				yield return group.GetChildAt(i);
			}
		}

		/// <summary>
		/// The views of the subtree below the view (depth first) that are of type T.
		/// </summary>
		public static IEnumerable<T> GetDescendants<T>(this View view)
			where T : View
		{
			if (view is ViewGroup group)
			{
				foreach (var child in group.GetChildren())
				{
					if (child is T typed)
					{
						yield return typed;
					}

					foreach (var descendant in child.GetDescendants<T>())
					{
						yield return descendant;
					}
				}
			}
		}
	}
}
