/*
 * Adds a single Shell instance, created lazily, and exposes its "frame" grid as the navigation
 * host. It also hides the extended splash screen elements.
 */
using ApplicationFramework.Contracts;
using velneNex.Umbrella.Patterns.Pooling;
using velneNex.Umbrella.Utilities.Services.ApplicationViewState;
using velneNex.Umbrella.Views.Services.ApplicationViewState;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views
{
	public sealed partial class Shell : Grid
	{
		#region Static Singleton
		private static Shell _shell;
		/// <summary>
		/// Creates the Shell on first call and returns that same instance on every later call.
		/// </summary>
		public static Shell GetInstance()
		{
			if (_shell == null)
			{
				_shell = new Shell();
			}

			return _shell;
		}
		#endregion

		public Grid NavigationFrame
		{
			get
			{
				return this.frame;
			}
		}

		/// <summary>
		/// Collapses both the progress ring and the splash grid. The frame keeps its visibility.
		/// </summary>
		public void HideExtendedSplashscreen()
		{
			this.extendedSplashscreenProgress.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
			this.extendedSplashscreen.Visibility = Windows.UI.Xaml.Visibility.Collapsed;
		}
	}
}
