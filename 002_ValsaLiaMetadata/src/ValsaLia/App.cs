/*
 * Android application class that builds and initializes a Module when the process starts, then
 * listens to activity lifecycle events through a nested forwarder and a Localytics callback.
 * Started, paused and resumed events update a static foreground flag. When a new RootPage instance
 * starts, it is locked to portrait; the first one initializes navigation, and later ones exit
 * fullscreen instead.
 */
namespace ValsaLia
{
	using System;
	using Android.App;
	using Android.Content;
	using Android.Runtime;
	using LocalyticsXamarin.Android;
	using velneNex.Umbrella.Extensions;
	using velneNex.Umbrella.Services.Diagnostics;
	using ValsaLia.Views.Pages.Root;
	using Windows.UI.Xaml;

	[Application(Label = "@string/ApplicationName"
		, LargeHeap = true
		, HardwareAccelerated = true
		, Icon = "@mipmap/valsalia_icon"
		, Theme = "@style/AppTheme"
		)]
	public class App : Application
	{
		#region Constructors

		/// <summary>
		/// Constructor that Xamarin uses to wrap the existing Java-side application instance.
		/// </summary>
		public App(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		#endregion

		#region Fields

		private Module _module;
		private RootPage _rootPage;
		/// <summary>
		/// Set after the first InitNavigation call, so navigation is initialized once per process
		/// even when later RootPage instances start.
		/// </summary>
		private bool _isNavigationInitialized;

		#endregion

		#region Properties

		/// <summary>
		/// Set to true on start or resume and to false on pause.
		/// </summary>
		internal static bool IsInForeground { get; private set; }

		#endregion

		#region Methods

		#region Overrides

		public override void OnCreate()
		{
			using (Performance.Measure("App.OnCreate"))
			{
				base.OnCreate();

				_module = new Module(this);
				_module.Init();

				Resource.UpdateIdValues();

				// Registered after _module is created, because OnActivityStarted may call
				// _module.InitNavigation.
				RegisterActivityLifecycleCallbacks(new ActivityCallbacks(this));
				RegisterActivityLifecycleCallbacks(new LocalyticsActivityLifecycleCallbacks(this));
			}
		}

		private void OnActivityStarted(Activity activity)
		{
			(activity as RootPage).Maybe(rootPage =>
			{
				// Reference comparison: starting the same RootPage instance again skips this
				// setup.
				if (rootPage != _rootPage)
				{
					_rootPage = rootPage;
					_rootPage.SetOrientation(Android.Content.PM.ScreenOrientation.Portrait);
					if (_isNavigationInitialized)
					{
						_rootPage.ExitFullscreen();
					}
					else
					{
						_module.InitNavigation(_rootPage);
						_isNavigationInitialized = true;
					}
				}
			});

			IsInForeground = true;
		}

		private void OnActivityPaused(Activity activity)
		{
			(activity as RootPage).Maybe(p =>
			{
				p.DismissKeyboard();
			});
			IsInForeground = false;
		}

		private void OnActivityResumed(Activity activity)
		{
			IsInForeground = true;
		}

		#endregion

		#endregion

		#region Classes

		/// <summary>
		/// Forwards only the started, paused and resumed events to App; the other callbacks do
		/// nothing.
		/// </summary>
		private class ActivityCallbacks : Java.Lang.Object, IActivityLifecycleCallbacks
		{
			#region Constructors

			public ActivityCallbacks(App app)
			{
				_app = app;
			}

			#endregion

			#region Fields

			private readonly App _app;

			#endregion

			#region Methods

			#region IActivityLifecycleCallbacks

			public void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState)
			{
			}

			public void OnActivityDestroyed(Activity activity)
			{
			}

			public void OnActivityPaused(Activity activity)
			{
				_app.OnActivityPaused(activity);
			}

			public void OnActivityResumed(Activity activity)
			{
				_app.OnActivityResumed(activity);
			}

			public void OnActivitySaveInstanceState(Activity activity, Android.OS.Bundle outState)
			{
			}

			public void OnActivityStarted(Activity activity)
			{
				_app.OnActivityStarted(activity);
			}

			public void OnActivityStopped(Activity activity)
			{
			}

			#endregion

			#endregion
		}

		#endregion
	}
}
