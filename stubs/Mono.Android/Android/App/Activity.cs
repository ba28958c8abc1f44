// Stand-in for the Android OS API (Android.App.Activity and its lifecycle, the activity attributes, the application's
// activity lifecycle callbacks, Context.StartActivity and the intent members that starting activities needs): a plain
// host. Starting an activity creates it and takes it through create, start and resume on the host's main thread (one
// queue, run in order); the activity it covers is paused. Finish pauses it, gives its result to the activity that
// started it for one, resumes the activity below, then stops and destroys it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	/// <summary>
	/// Declares an activity in the application manifest.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool Exported { get; set; }

		public string Label { get; set; }

		public bool MainLauncher { get; set; }

		public string Theme { get; set; }
	}

	/// <summary>
	/// Declares, in the application manifest, the intents an activity answers.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }

		public string[] Categories { get; set; }

		public string[] DataSchemes { get; set; }

		public bool AutoVerify { get; set; }
	}

	public partial class Activity : Android.Views.ContextThemeWrapper
	{
		private Activity _caller;
		private int _requestCode = -1;
		private Result _resultCode = Result.Canceled;
		private Intent _resultData;
		private bool _isResumed;
		private bool _isFinishing;

		public Activity()
			: base(Application.Context.DataDir)
		{
		}

		/// <summary>
		/// The intent that started this activity.
		/// </summary>
		public Intent Intent { get; set; }

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
		}

		/// <summary>
		/// The back button's press: the activity finishes unless it takes the press itself.
		/// </summary>
		public virtual void OnBackPressed()
		{
			Finish();
		}

		public void SetResult(Result resultCode, Intent data = null)
		{
			_resultCode = resultCode;
			_resultData = data;
		}

		public void StartActivityForResult(Intent intent, int requestCode)
		{
			ActivityHost.Start(intent, this, requestCode);
		}

		public virtual void Finish()
		{
			lock (this)
			{
				if (_isFinishing)
				{
					return;
				}
				_isFinishing = true;
			}
			ActivityHost.Post(() => ActivityHost.Finish(this));
		}

		/// <summary>
		/// Sends the app to the background, as the home button does: the host pauses this activity.
		/// </summary>
		public bool MoveTaskToBack(bool nonRoot)
		{
			ActivityHost.Post(() => ActivityHost.Pause(this));
			return true;
		}

		/// <summary>
		/// The host's view of the intents that no activity of this app answers and that it handed to another app (a
		/// browser, the store), in the order they were started.
		/// </summary>
		public static ConcurrentQueue<Intent> HandedToOtherApps { get; } = new ConcurrentQueue<Intent>();

		internal static void Start(Intent intent)
		{
			ActivityHost.Start(intent, null, -1);
		}

		/// <summary>
		/// The activities on the main looper: they are created, resumed, paused, given results and destroyed there, in the
		/// order they were asked for.
		/// </summary>
		private static class ActivityHost
		{
			private static readonly List<Activity> _stack = new List<Activity>();

			public static void Post(Action action) => Looper.MainLooper.Post(action);

			public static void Start(Intent intent, Activity caller, int requestCode)
			{
				if (intent.Component == null)
				{
					intent.Component = IntentResolver.Find(typeof(Activity), intent);
				}
				if (intent.Component == null)
				{
					// No activity of this app answers it: another app (mail, browser) does, outside this host.
					Console.Error.WriteLine("{0:HH:mm:ss.fff} Info Android.App.Activity: intent {1} is handed to another app", DateTime.Now, intent.Action);
					HandedToOtherApps.Enqueue(intent);
					return;
				}
				if (!typeof(Activity).IsAssignableFrom(intent.Component))
				{
					throw new ArgumentException($"{intent.Component} is not an activity.", nameof(intent));
				}
				Post(() => Launch(intent, caller, requestCode));
			}

			private static void Launch(Intent intent, Activity caller, int requestCode)
			{
				var activity = (Activity)Activator.CreateInstance(intent.Component, nonPublic: true);
				activity.Intent = intent;
				activity._caller = caller;
				activity._requestCode = requestCode;

				if (_stack.Count > 0 && _stack[_stack.Count - 1]._isResumed)
				{
					Pause(_stack[_stack.Count - 1]);
				}
				_stack.Add(activity);

				activity.OnCreate(null);
				Notify(callbacks => callbacks.OnActivityCreated(activity, null));
				Notify(callbacks => callbacks.OnActivityStarted(activity));
				if (!activity._isFinishing)
				{
					Resume(activity);
				}
			}

			public static void Finish(Activity activity)
			{
				if (!_stack.Contains(activity))
				{
					return;
				}
				if (activity._isResumed)
				{
					Pause(activity);
				}
				_stack.Remove(activity);

				if (activity._caller != null && activity._requestCode >= 0)
				{
					activity._caller.OnActivityResult(activity._requestCode, activity._resultCode, activity._resultData);
				}
				if (_stack.Count > 0 && !_stack[_stack.Count - 1]._isResumed && !_stack[_stack.Count - 1]._isFinishing)
				{
					Resume(_stack[_stack.Count - 1]);
				}

				Notify(callbacks => callbacks.OnActivityStopped(activity));
				activity.OnDestroy();
				activity.IsDestroyed = true;
				Notify(callbacks => callbacks.OnActivityDestroyed(activity));
			}

			private static void Resume(Activity activity)
			{
				activity._isResumed = true;
				activity.OnResume();
				Notify(callbacks => callbacks.OnActivityResumed(activity));
			}

			public static void Pause(Activity activity)
			{
				activity._isResumed = false;
				activity.OnPause();
				Notify(callbacks => callbacks.OnActivityPaused(activity));
			}

			private static void Notify(Action<Application.IActivityLifecycleCallbacks> notify)
			{
				foreach (var callbacks in Application.LifecycleCallbacks)
				{
					notify(callbacks);
				}
			}
		}
	}

	public partial class Application
	{
		private readonly List<IActivityLifecycleCallbacks> _lifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

		/// <summary>
		/// Told of every activity's lifecycle steps, on the main thread.
		/// </summary>
		public interface IActivityLifecycleCallbacks
		{
			void OnActivityCreated(Activity activity, Bundle savedInstanceState);

			void OnActivityStarted(Activity activity);

			void OnActivityResumed(Activity activity);

			void OnActivityPaused(Activity activity);

			void OnActivityStopped(Activity activity);

			void OnActivitySaveInstanceState(Activity activity, Bundle outState);

			void OnActivityDestroyed(Activity activity);
		}

		/// <summary>
		/// The callbacks of the running application (the application context).
		/// </summary>
		internal static IActivityLifecycleCallbacks[] LifecycleCallbacks => (Context as Application)?.Callbacks ?? new IActivityLifecycleCallbacks[0];

		private IActivityLifecycleCallbacks[] Callbacks
		{
			get
			{
				lock (_lifecycleCallbacks)
				{
					return _lifecycleCallbacks.ToArray();
				}
			}
		}

		public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callbacks)
		{
			lock (_lifecycleCallbacks)
			{
				_lifecycleCallbacks.Add(callbacks);
			}
		}
	}
}

namespace Android.Content
{
	public partial class Context
	{
		/// <summary>
		/// Starts the activity the intent names, on the host's main thread, after this call returns.
		/// </summary>
		public virtual void StartActivity(Intent intent)
		{
			Android.App.Activity.Start(intent);
		}
	}

	public partial class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";

		public const string CategoryDefault = "android.intent.category.DEFAULT";

		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

		public Intent PutExtra(string name, bool value) => Put(name, value);
	}
}
