// Stand-in for the Android OS API of an application's head (Android.App.Application and its manifest attribute,
// services started from intents, notifications, the activity's window, orientation and the soft keyboard): a plain
// host. Application.OnCreate is the host's to call; a started IntentService handles its intent on a worker thread; the
// notification manager keeps what it is given, for the host to read; there is no screen, so the window only keeps its
// flags and no soft keyboard is ever shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }

		public bool LargeHeap { get; set; }

		public bool HardwareAccelerated { get; set; }

		public string Icon { get; set; }

		public string Theme { get; set; }
	}

	/// <summary>
	/// Declares a service in the application manifest.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
	}

	public partial class Application
	{
		public Application()
		{
		}

		/// <summary>
		/// The host creates the application through this constructor; it is the application context from then on.
		/// </summary>
		public Application(IntPtr javaReference, JniHandleOwnership transfer)
		{
			Context = this;
		}

		public virtual void OnCreate()
		{
		}
	}

	public abstract class Service : Context
	{
		protected Service()
			: base(Application.Context.DataDir)
		{
		}
	}

	/// <summary>
	/// A service that handles each intent it is started with on a worker thread.
	/// </summary>
	public abstract class IntentService : Service
	{
		protected abstract void OnHandleIntent(Intent intent);

		internal static void Start(Intent intent)
		{
			var service = (IntentService)Activator.CreateInstance(intent.Component);
			Task.Run(() => service.OnHandleIntent(intent));
		}
	}

	[Flags]
	public enum NotificationDefaults
	{
		Sound = 1,
		Vibrate = 2,
		Lights = 4,
	}

	public class Notification : Java.Lang.Object
	{
		public string Title { get; set; }

		public string Text { get; set; }

		public long When { get; set; }

		public int Priority { get; set; }

		public PendingIntent ContentIntent { get; set; }
	}

	/// <summary>
	/// The device's notifications: the last one posted under each id, for the host to read.
	/// </summary>
	public class NotificationManager : Java.Lang.Object
	{
		private readonly Dictionary<int, Notification> _posted = new Dictionary<int, Notification>();

		public static NotificationManager Device { get; } = new NotificationManager();

		public IReadOnlyDictionary<int, Notification> Posted
		{
			get
			{
				lock (_posted)
				{
					return new Dictionary<int, Notification>(_posted);
				}
			}
		}

		public void Notify(int id, Notification notification)
		{
			lock (_posted)
			{
				_posted[id] = notification;
			}
		}
	}

	/// <summary>
	/// Finds the app's class that answers an intent that names none, as the manifest's intent filters declare it.
	/// </summary>
	internal static class IntentResolver
	{
		/// <summary>
		/// The app's class of that kind (activity, broadcast receiver) with an intent filter of the intent's action and,
		/// where the filter names them, of its data's scheme (or one of its schemes) and host; null when none has one.
		/// </summary>
		public static Type Find(Type kind, Intent intent)
		{
			var data = intent.Data == null ? null : new System.Uri(intent.Data.ToString());
			return AppDomain.CurrentDomain.GetAssemblies()
				.Where(assembly => !assembly.IsDynamic)
				.SelectMany(assembly =>
				{
					try
					{
						return assembly.GetTypes();
					}
					catch (ReflectionTypeLoadException e)
					{
						return e.Types.Where(type => type != null).ToArray();
					}
				})
				.FirstOrDefault(type => kind.IsAssignableFrom(type) && !type.IsAbstract && type.GetCustomAttributes<IntentFilterAttribute>().Any(filter =>
					filter.Actions.Contains(intent.Action)
					&& (filter.DataScheme == null || filter.DataScheme == data?.Scheme)
					&& (filter.DataSchemes == null || filter.DataSchemes.Contains(data?.Scheme))
					&& (filter.DataHost == null || filter.DataHost == data?.Host)));
		}
	}

	public sealed partial class PendingIntent
	{
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, requestCode, intent);
	}
}

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}

	/// <summary>
	/// Exceptions that managed code throws on the main thread go to the app's handlers first.
	/// </summary>
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>
		/// Whether a handler took the exception.
		/// </summary>
		internal static bool Raise(Exception exception)
		{
			var args = new RaiseThrowableEventArgs(exception);
			UnhandledExceptionRaiser?.Invoke(null, args);
			return args.Handled;
		}
	}
}

namespace Android.Content
{
	/// <summary>
	/// Declares a broadcast receiver in the application manifest.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Name { get; set; }

		public string Label { get; set; }

		public bool Exported { get; set; }
	}

	public partial class Context
	{
		public const string NotificationService = "notification";

		public const string InputMethodService = "input_method";

		public Context BaseContext => this;

		/// <summary>
		/// Delivers the broadcast, on the main thread, to a new instance of the app's receiver whose intent filter
		/// answers it.
		/// </summary>
		public void SendBroadcast(Intent intent)
		{
			var receiver = Android.App.IntentResolver.Find(typeof(BroadcastReceiver), intent);
			if (receiver != null)
			{
				new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => ((BroadcastReceiver)Activator.CreateInstance(receiver)).OnReceive(this, intent));
			}
		}

		/// <summary>
		/// Starts the service the intent names.
		/// </summary>
		public void StartService(Intent intent)
		{
			Android.App.IntentService.Start(intent);
		}
	}
}

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		Fullscreen = 1024,
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	/// <summary>
	/// The soft keyboard: the host has none, so none is shown to hide.
	/// </summary>
	public class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => false;
	}
}

namespace Android.Support.V4.App
{
	public class NotificationCompat
	{
		public const int PriorityDefault = 0;

		public const int PriorityHigh = 1;

		public class Builder
		{
			private readonly Android.App.Notification _notification = new Android.App.Notification();

			public Builder(Context context)
			{
			}

			public Builder SetContentTitle(string title) => Set(() => _notification.Title = title);

			public Builder SetContentText(string text) => Set(() => _notification.Text = text);

			public Builder SetTicker(string text) => this;

			public Builder SetWhen(long when) => Set(() => _notification.When = when);

			public Builder SetShowWhen(bool show) => this;

			public Builder SetSmallIcon(int icon) => this;

			public Builder SetCategory(string category) => this;

			public Builder SetColor(int argb) => this;

			public Builder SetAutoCancel(bool autoCancel) => this;

			public Builder SetContentIntent(Android.App.PendingIntent intent) => Set(() => _notification.ContentIntent = intent);

			public Builder SetPriority(int priority) => Set(() => _notification.Priority = priority);

			public Builder SetSound(Android.Net.Uri sound) => this;

			public Builder SetDefaults(int defaults) => this;

			public Builder SetLocalOnly(bool localOnly) => this;

			public Android.App.Notification Build() => _notification;

			private Builder Set(Action set)
			{
				set();
				return this;
			}
		}
	}
}

namespace Android.Support.V4.Content
{
	/// <summary>
	/// A receiver that starts a service while the device is kept awake; the host never sleeps.
	/// </summary>
	public abstract class WakefulBroadcastReceiver : BroadcastReceiver
	{
		public static void StartWakefulService(Context context, Intent intent) => context.StartService(intent);

		public static bool CompleteWakefulIntent(Intent intent) => true;
	}
}
