// Stand-in for the UI framework's activity base class (Uno.UI.BaseActivity, which shows its content view as the
// window's content) and the contract of the maker's activity
// tracker it reports to (Umbrella.Services.Android.Navigation.IActivityTracker): a base activity tells its tracker when
// it is created, resumed, paused and destroyed, through the Android activity lifecycle callbacks, which the tracker
// implements.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Umbrella.Services.Android.Navigation;

namespace Umbrella.Services.Android.Navigation
{
	/// <summary>
	/// The app's activities as they are created and resumed.
	/// </summary>
	public interface IActivityTracker
	{
		/// <summary>
		/// The last activity created, if any, then each activity as it is created.
		/// </summary>
		IObservable<global::Android.App.Activity> ObserveCreated();

		/// <summary>
		/// The activity in the foreground, if any, then each activity as it resumes.
		/// </summary>
		IObservable<global::Android.App.Activity> ObserveResume();

		/// <summary>
		/// The activity in the foreground, once there is one.
		/// </summary>
		Task<global::Android.App.Activity> GetCurrent(CancellationToken ct);
	}
}

namespace Uno.UI
{
	public partial class BaseActivity : Activity
	{
		private Func<IActivityTracker> _activityTracker;

		/// <summary>
		/// The tracker that activities report to unless given their own; read each time an activity reports.
		/// </summary>
		public static Func<IActivityTracker> DefaultActivityTracker { get; set; }

		public Func<IActivityTracker> ActivityTracker
		{
			get => _activityTracker ?? DefaultActivityTracker;
			set => _activityTracker = value;
		}

		/// <summary>
		/// The view the activity shows.
		/// </summary>
		public global::Android.Views.View ContentView { get; private set; }

		/// <summary>
		/// Shows the view: an element becomes the window's content, so its tree is loaded.
		/// </summary>
		public void SetContentView(global::Android.Views.View view)
		{
			ContentView = view;
			global::Windows.UI.Xaml.Window.Current.Content = view as global::Windows.UI.Xaml.UIElement;
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			Report(tracker => tracker.OnActivityCreated(this, bundle));
		}

		protected override void OnResume()
		{
			base.OnResume();
			Report(tracker => tracker.OnActivityResumed(this));
		}

		protected override void OnPause()
		{
			base.OnPause();
			Report(tracker => tracker.OnActivityPaused(this));
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			Report(tracker => tracker.OnActivityDestroyed(this));
		}

		private void Report(Action<Application.IActivityLifecycleCallbacks> report)
		{
			if (ActivityTracker?.Invoke() is Application.IActivityLifecycleCallbacks tracker)
			{
				report(tracker);
			}
		}
	}
}
