// Stand-in for the UI framework's dispatcher-access hooks (Windows.UI.Xaml.Data.DesignTimeHelper,
// Windows.UI.Xaml.Controls.ViewModelBaseConfiguration): how the framework tells whether the caller may touch elements
// (the app says: when it runs on the main looper), and whether view models raise view events by default.
using System;
using Windows.UI.Core;

namespace Windows.UI.Xaml.Data
{
	public static class DesignTimeHelper
	{
		/// <summary>
		/// Tells whether the caller runs where elements may be touched; by default, the dispatcher's thread.
		/// </summary>
		public static Func<bool> HasDispatcherAccessGetter { get; set; }

		public static bool HasDispatcherAccess => HasDispatcherAccessGetter?.Invoke() ?? CoreDispatcher.Main.HasThreadAccess;
	}
}

namespace Windows.UI.Xaml.Controls
{
	public static class ViewModelBaseConfiguration
	{
		/// <summary>
		/// Whether view models raise their view's events unless told otherwise.
		/// </summary>
		public static bool RaiseViewEventsDefault { get; set; } = true;
	}
}
