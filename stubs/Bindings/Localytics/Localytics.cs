// Stand-in for the Localytics analytics SDK binding (LocalyticsXamarin.Android): records what it is told, and what
// it has uploaded, in memory.
using System.Collections.Generic;
using Android.Locations;

namespace LocalyticsXamarin.Android
{
	public static class Localytics
	{
		private static readonly List<string> _pending = new List<string>();
		private static readonly List<string> _uploaded = new List<string>();

		/// <summary>
		/// Every record uploaded so far, oldest first: "event Name {k=v, ...}", "screen Name" or "location lat,long".
		/// </summary>
		public static IReadOnlyList<string> Uploaded
		{
			get
			{
				lock (_pending)
				{
					return _uploaded.ToArray();
				}
			}
		}

		/// <summary>
		/// The app key the app integrated with, once it has.
		/// </summary>
		public static string AppKey { get; private set; }

		public static void Integrate(global::Android.Content.Context context, string appKey) => AppKey = appKey;

		public static void SetLocation(Location location) => Record($"location {location.Latitude},{location.Longitude}");

		public static void TagScreen(string screen) => Record("screen " + screen);

		public static void TagEvent(string name, IDictionary<string, string> attributes)
		{
			Record($"event {name} {{{string.Join(", ", attributes ?? new Dictionary<string, string>())}}}");
		}

		public static void OpenSession() => Record("session open");

		public static void CloseSession() => Record("session close");

		public static void Upload()
		{
			lock (_pending)
			{
				_uploaded.AddRange(_pending);
				_pending.Clear();
			}
		}

		private static void Record(string entry)
		{
			lock (_pending)
			{
				_pending.Add(entry);
			}
		}
	}

	/// <summary>
	/// Opens a session as an activity resumes; closes it and uploads what was recorded as it pauses.
	/// </summary>
	public class LocalyticsActivityLifecycleCallbacks : Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks
	{
		public LocalyticsActivityLifecycleCallbacks(global::Android.Content.Context context)
		{
		}

		public void OnActivityCreated(global::Android.App.Activity activity, global::Android.OS.Bundle savedInstanceState)
		{
		}

		public void OnActivityStarted(global::Android.App.Activity activity)
		{
		}

		public void OnActivityResumed(global::Android.App.Activity activity) => Localytics.OpenSession();

		public void OnActivityPaused(global::Android.App.Activity activity)
		{
			Localytics.CloseSession();
			Localytics.Upload();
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
