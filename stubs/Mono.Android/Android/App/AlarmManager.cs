// Stand-in for the Android OS API (Android.App.AlarmManager, PendingIntent, Android.Content.BroadcastReceiver,
// Android.OS.SystemClock): the host's alarm service keeps each pending intent with its time and, when it is due,
// delivers its intent to a new instance of the broadcast receiver it names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.OS
{
	public static class SystemClock
	{
		private static readonly System.Diagnostics.Stopwatch _sinceBoot = System.Diagnostics.Stopwatch.StartNew();

		/// <summary>
		/// Milliseconds since the host started.
		/// </summary>
		public static long ElapsedRealtime() => _sinceBoot.ElapsedMilliseconds;
	}
}

namespace Android.Content
{
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	public partial class Context
	{
		public const string AlarmService = "alarm";

		private Android.App.AlarmManager _alarmManager;

		internal Android.App.AlarmManager AlarmManager => LazyInitializer.EnsureInitialized(ref _alarmManager, () => new Android.App.AlarmManager(this));
	}
}

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags
	{
		OneShot = 1073741824,
		NoCreate = 536870912,
		CancelCurrent = 268435456,
		UpdateCurrent = 134217728,
	}

	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}

	public sealed partial class PendingIntent : Java.Lang.Object
	{
		private PendingIntent(Context context, int requestCode, Intent intent)
		{
			Context = context;
			RequestCode = requestCode;
			Intent = intent;
		}

		internal Context Context { get; }

		internal int RequestCode { get; }

		internal Intent Intent { get; }

		public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, requestCode, intent);

		/// <summary>
		/// As on Android, two pending intents are the same when their request codes, components and actions are.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is PendingIntent other && other.RequestCode == RequestCode && other.Intent.Component == Intent.Component && other.Intent.Action == Intent.Action;
		}

		public override int GetHashCode() => (RequestCode, Intent.Component, Intent.Action).GetHashCode();

		internal void Send()
		{
			var receiver = (BroadcastReceiver)Activator.CreateInstance(Intent.Component);
			receiver.OnReceive(Context, Intent);
		}
	}

	public class AlarmManager : Java.Lang.Object
	{
		private readonly Dictionary<PendingIntent, (long TriggerAt, Timer Timer)> _alarms = new Dictionary<PendingIntent, (long, Timer)>();

		internal AlarmManager(Context context)
		{
		}

		/// <summary>
		/// The host's view of the alarms still to fire: each pending intent's intent and its time, in milliseconds
		/// since the host started.
		/// </summary>
		public IReadOnlyList<(Intent Intent, long TriggerAtMillis)> Scheduled
		{
			get
			{
				lock (_alarms)
				{
					return _alarms.Select(alarm => (alarm.Key.Intent, alarm.Value.TriggerAt)).ToList();
				}
			}
		}

		public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => SetExact(type, triggerAtMillis, operation);

		/// <summary>
		/// Replaces any alarm of the same pending intent. The elapsed-realtime types count from the host's start, the
		/// others from the Unix epoch.
		/// </summary>
		public void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			var now = type == AlarmType.ElapsedRealtime || type == AlarmType.ElapsedRealtimeWakeup ? SystemClock.ElapsedRealtime() : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			var delay = TimeSpan.FromMilliseconds(Math.Max(0, triggerAtMillis - now));
			lock (_alarms)
			{
				Cancel(operation);
				var timer = new Timer(_ => Fire(operation), null, Timeout.Infinite, Timeout.Infinite);
				_alarms[operation] = (triggerAtMillis, timer);
				timer.Change(delay, Timeout.InfiniteTimeSpan);
			}
		}

		public void Cancel(PendingIntent operation)
		{
			lock (_alarms)
			{
				if (_alarms.Remove(operation, out var alarm))
				{
					alarm.Timer.Dispose();
				}
			}
		}

		private void Fire(PendingIntent operation)
		{
			lock (_alarms)
			{
				if (!_alarms.Remove(operation, out var alarm))
				{
					return;
				}
				alarm.Timer.Dispose();
			}
			operation.Send();
		}
	}
}

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
