// Stand-in for the maker's Android application-state service (Umbrella.Services.Android.ApplicationState): follows the
// application's activities through their lifecycle callbacks. The app is activated when one of its activities resumes
// while it was in the background, and deactivated once none has been resumed for a moment after the last pause, so
// going from one activity to the next is not a deactivation.
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using velneNex.Umbrella.Services.Contract.ApplicationState;

namespace Umbrella.Services.Android.ApplicationState
{
	public class ApplicationStateService : IApplicationStateService
	{
		/// <summary>
		/// How long after the last activity pauses, with none resumed, the app counts as in the background.
		/// </summary>
		private static readonly TimeSpan DeactivationDelay = TimeSpan.FromMilliseconds(700);

		private readonly object _gate = new object();
		private readonly IScheduler _scheduler;
		private readonly Subject<Unit> _activated = new Subject<Unit>();
		private readonly Subject<Unit> _deactivated = new Subject<Unit>();
		private int _resumedCount;
		private bool _isActive;
		private long _lastPause;

		public ApplicationStateService(global::Android.App.Application application, IScheduler scheduler)
		{
			_scheduler = scheduler;
			Activated = _activated.ObserveOn(scheduler);
			Deactivated = _deactivated.ObserveOn(scheduler);
			application.RegisterActivityLifecycleCallbacks(new LifecycleCallbacks(this));
		}

		public IObservable<Unit> Activated { get; }

		public IObservable<Unit> Deactivated { get; }

		private void OnResumed()
		{
			lock (_gate)
			{
				_resumedCount++;
				if (_isActive)
				{
					return;
				}
				_isActive = true;
			}
			_activated.OnNext(Unit.Default);
		}

		private void OnPaused()
		{
			long pause;
			lock (_gate)
			{
				_resumedCount = Math.Max(0, _resumedCount - 1);
				pause = ++_lastPause;
			}
			_scheduler.Schedule(DeactivationDelay, () =>
			{
				lock (_gate)
				{
					if (pause != _lastPause || _resumedCount > 0 || !_isActive)
					{
						return;
					}
					_isActive = false;
				}
				_deactivated.OnNext(Unit.Default);
			});
		}

		private sealed class LifecycleCallbacks : Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks
		{
			private readonly ApplicationStateService _service;

			public LifecycleCallbacks(ApplicationStateService service)
			{
				_service = service;
			}

			public void OnActivityResumed(global::Android.App.Activity activity) => _service.OnResumed();

			public void OnActivityPaused(global::Android.App.Activity activity) => _service.OnPaused();

			public void OnActivityCreated(global::Android.App.Activity activity, global::Android.OS.Bundle savedInstanceState)
			{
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

			public void OnActivityDestroyed(global::Android.App.Activity activity)
			{
			}
		}
	}
}
