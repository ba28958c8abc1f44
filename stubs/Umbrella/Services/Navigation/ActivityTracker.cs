// Stand-in for the maker's activity tracker (Umbrella.Services.Android.Navigation.ActivityTracker): it is told of the
// base activities' lifecycle (Uno.UI.BaseActivity reports to it) and gives the activity last created and the one in
// the foreground, then each new one. Notifications are raised on the activities' own (main) thread.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;

namespace Umbrella.Services.Android.Navigation
{
	public class ActivityTracker : Java.Lang.Object, IActivityTracker, global::Android.App.Application.IActivityLifecycleCallbacks
	{
		private readonly Subject<global::Android.App.Activity> _created = new Subject<global::Android.App.Activity>();
		private readonly Subject<global::Android.App.Activity> _resumed = new Subject<global::Android.App.Activity>();
		private global::Android.App.Activity _lastCreated;
		private global::Android.App.Activity _current;

		/// <summary>
		/// A tracker for the app whose UI runs on the dispatcher (the main thread the activities run on).
		/// </summary>
		public ActivityTracker(IScheduler dispatcher)
		{
		}

		public IObservable<global::Android.App.Activity> ObserveCreated() => Observe(_created, () => _lastCreated);

		public IObservable<global::Android.App.Activity> ObserveResume() => Observe(_resumed, () => _current);

		public Task<global::Android.App.Activity> GetCurrent(CancellationToken ct) => ObserveResume().FirstAsync(ct);

		private IObservable<global::Android.App.Activity> Observe(Subject<global::Android.App.Activity> changes, Func<global::Android.App.Activity> now)
		{
			return Observable.Create<global::Android.App.Activity>(observer =>
			{
				lock (this)
				{
					var subscription = changes.Subscribe(observer);
					var activity = now();
					if (activity != null)
					{
						observer.OnNext(activity);
					}
					return subscription;
				}
			});
		}

		private void Set(ref global::Android.App.Activity field, global::Android.App.Activity activity, Subject<global::Android.App.Activity> changes)
		{
			lock (this)
			{
				field = activity;
				changes.OnNext(activity);
			}
		}

		public void OnActivityCreated(global::Android.App.Activity activity, global::Android.OS.Bundle savedInstanceState) => Set(ref _lastCreated, activity, _created);

		public void OnActivityResumed(global::Android.App.Activity activity) => Set(ref _current, activity, _resumed);

		public void OnActivityPaused(global::Android.App.Activity activity)
		{
			lock (this)
			{
				if (_current == activity)
				{
					_current = null;
				}
			}
		}

		public void OnActivityDestroyed(global::Android.App.Activity activity)
		{
			lock (this)
			{
				if (_lastCreated == activity)
				{
					_lastCreated = null;
				}
			}
		}

		public void OnActivityStarted(global::Android.App.Activity activity)
		{
		}

		public void OnActivityStopped(global::Android.App.Activity activity)
		{
		}

		public void OnActivitySaveInstanceState(global::Android.App.Activity activity, global::Android.OS.Bundle outState)
		{
		}
	}
}
