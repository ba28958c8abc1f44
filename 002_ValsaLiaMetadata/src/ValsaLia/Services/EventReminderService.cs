/*
 * Turns alarm intents into notifications for a contest starting now, a contest starting soon and a
 * winners announcement. OnHandleIntent chooses a Send method by the intent action, and each of
 * these posts a notification only when the app is not in the foreground. OnHandleIntent then
 * releases the wake lock taken by EventAlarmReceiver. After a starting-now notification the next
 * reminder is scheduled, and after a winners notification the campaign end is reported. Both run
 * as background work on the default scheduler and are tracked in _subscriptions. Each background
 * run builds a fresh dependency container from the service context.
 */
namespace ValsaLia.Services
{
	using System;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using Android.App;
	using Android.Content;
	using Android.Graphics;
	using Android.Net;
	using Android.Support.V4.App;
	using velneNex.Umbrella.Concurrency;
	using velneNex.Umbrella.Extensions;
	using velneNex.Umbrella.Patterns.IoC;
	using velneNex.Umbrella.Phone.Utilities;
	using velneNex.Umbrella.Services.Contract.Persistence;
	using System.Reactive.Concurrency;
	using System.Reactive.Disposables;
	using ValsaLia.Business.Contracts;
	using ValsaLia.Business.Services;
	using ValsaLia.Entities;
	using ValsaLia.Views.Pages.Root;

	[Service] // Must use the service tag
	public class EventReminderService : IntentService
	{
		/// <summary>
		/// Accent colour for the small icon, converted to an ARGB int when the notification is
		/// built.
		/// </summary>
		private static readonly Color NotificationIconBackgroundColor = new Color(0x0F, 0x63, 0x9D);

		private const string ContestStartingNowNotificationSound = "android.resource://com.valsalia/raw/notification_starting_now";
		private const string ContestStartingSoonNotificationSound = "android.resource://com.valsalia/raw/notification_starting_soon";
		private const string WinnersAnnouncementNotificationSound = "android.resource://com.valsalia/raw/notification_leaderboard";

		/// <summary>
		/// Each kind of notification has its own id, so a newer notification of the same kind
		/// replaces the earlier one while different kinds can be shown together.
		/// </summary>
		private const int ContestStartingNowNotificationId = 42;
		private const int ContestStartingSoonNotificationId = 1337;
		private const int WinnersAnnouncementNotificationId = 2832;
		/// <summary>
		/// Request code of the PendingIntent that opens RootPage; together with UpdateCurrent,
		/// every reminder reuses one pending intent.
		/// </summary>
		private const int ApplicationStartRequestCode = 42;

		/// <summary>
		/// Holds the scheduled background work so that disposing the service also disposes anything
		/// still pending.
		/// </summary>
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

		protected override void OnHandleIntent(Intent intent)
		{
			try
			{
				var action = intent.Action;

				// Intents without an action are ignored, and unknown actions fall through. A
				// missing target_time becomes 0, which later hides the notification's timestamp.
				if (action.HasValue())
				{
					var time = intent.GetLongExtra("target_time", 0);

					if (action == "time_for_play")
					{
						SendPlayNowNotification(BaseContext, time);
					}
					else if (action == "reminder_contest")
					{
						SendPlaySoonNotification(BaseContext, time);
					}
					else if (action == "winner_announcement")
					{
						SendWinnersAnnouncementNotification(BaseContext, time);
					}
				}
			}
			finally
			{
				// Runs even when a handler throws, so the wake lock acquired through
				// StartWakefulService is released on every path.
				EventAlarmReceiver.CompleteWakefulIntent(intent);
			}
		}

		private void SendPlaySoonNotification(Context context, long time)
		{
			if (!App.IsInForeground)
			{
				var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
				var notification = CreateReminderNotification(context, Resource.String.EventReminderNotification_StartingSoon_Title, Resource.String.EventReminderNotification_StartingSoon_Text, ContestStartingSoonNotificationSound, time, false);

				manager.Notify(ContestStartingSoonNotificationId, notification);
			}
		}

		private void SendPlayNowNotification(Context context, long time)
		{
			// While the app is in the foreground, neither the notification nor the rescheduling
			// happens.
			if (!App.IsInForeground)
			{
				var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
				var notification = CreateReminderNotification(context, Resource.String.EventReminderNotification_StartingNow_Title, Resource.String.EventReminderNotification_StartingNow_Text, ContestStartingNowNotificationSound, time, true);

				manager.Notify(ContestStartingNowNotificationId, notification);

				// Queued on the default scheduler rather than awaited, so it can still be running
				// after OnHandleIntent has returned.
				ScheduleNextReminder(context);
			}
		}

		private void SendWinnersAnnouncementNotification(Context context, long time)
		{
			if (!App.IsInForeground)
			{
				var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
				var notification = CreateReminderNotification(context, Resource.String.WinnerAnnouncementNotification_Title, Resource.String.WinnerAnnouncementNotification_Text, WinnersAnnouncementNotificationSound, time, true);

				manager.Notify(WinnersAnnouncementNotificationId, notification);

				// Reached only when the app is in the background; it is queued the same way as
				// ScheduleNextReminder.
				NotifyCampaignEnded(context);
			}
		}

		private void ScheduleNextReminder(Context context)
		{
			Scheduler
				.ScheduleAsync(Schedulers.Default, async (_, ct) => ScheduleNextReminderInternal(ct, context))
				.DisposeWith(_subscriptions);
		}

		private async Task ScheduleNextReminderInternal(CancellationToken ct, Context context)
		{
			try
			{
				var container = GetContainer(context);
				var campaignService = container.Resolve<ICampaignsService>();
				var analyticsService = container.Resolve<ITriviaAnalyticsService>();
				var reminderService = container.Resolve<IReminderService>();

				var campaign = await campaignService.GetActiveCampaignSchedules(ct);
				await analyticsService.NotifyCampaignStarted(ct, campaign);

				// Picks the first event, in the campaign's own order, whose PublishAt is after the
				// scheduler's current time. For example, with events at 10:00 and 12:00 and the
				// time now 11:00, the 12:00 event is chosen. If Events is null or every event is
				// past, the code falls back to campaign-level reminders.
				var @event = campaign.Events?.FirstOrDefault(e => e.PublishAt > Schedulers.Default.Now);

				if (@event != null)
				{
					await reminderService.SetEventReminders(ct, @event);
				}
				else
				{
					await reminderService.SetCampaignReminders(ct, campaign);
				}
			}
			catch (Exception e)
			{
				// Failures are only logged, so a failed run leaves no new reminder set.
				this.Log().Error("Failed to schedule next event reminder", e);
			}
		}

		private void NotifyCampaignEnded(Context context)
		{
			Scheduler
				.ScheduleAsync(Schedulers.Default, async (_, ct) => NotifyCampaignEndedInternal(ct, context))
				.DisposeWith(_subscriptions);
		}

		private async Task NotifyCampaignEndedInternal(CancellationToken ct, Context context)
		{
			var container = GetContainer(context);
			var campaignService = container.Resolve<ICampaignsService>();
			var analyticsService = container.Resolve<ITriviaAnalyticsService>();

			var campaign = await campaignService.GetActiveCampaignSchedules(ct);
			await analyticsService.NotifyCampaignEnded(ct, campaign);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				_subscriptions.Dispose();
			}
		}

		/// <summary>
		/// Builds a complete container on every call. It registers storage, schedulers, settings,
		/// cache and each module's core services, then the reminder service. That ReminderService
		/// captures this context and targets EventAlarmReceiver, so the alarms it sets come back
		/// through the same receiver.
		/// </summary>
		private static Container GetContainer(Context context)
		{
			var container = new Container();

			container.Register<IIsolatedStorageService>(new IsolatedStorageService());

			Module.RegisterSchedulers(container);
			Module.RegisterSettingsService(container, context);
			Module.RegisterCache(container);

			Support.Module.InitializeCore(container);

			Client.Module.InitializeCore(container);

			Business.Module.InitializeCore(container);

			container.Register<IReminderService>(c => new ReminderService(c.Resolve<ISchedulerProvider>(), () => context, typeof(EventAlarmReceiver)));

			return container;
		}

		private static Notification CreateReminderNotification(Context context, int titleResourceId, int textResourceId, string soundUri, long time, bool isImminent)
		{
			var resultIntent = new Intent(context, typeof(RootPage));
			// UpdateCurrent reuses the existing pending intent for this request code and replaces
			// its extras instead of creating another one.
			var pendingIntent = PendingIntent.GetActivity(context, ApplicationStartRequestCode, resultIntent, PendingIntentFlags.UpdateCurrent);

			var title = context.Resources.GetString(titleResourceId);
			var text = context.Resources.GetString(textResourceId);

			// The timestamp is shown only for a positive time, so a missing target_time of 0 gives
			// no when field. Imminent notifications get high priority and others default priority.
			// The custom sound replaces the default one, while lights and vibration keep the
			// defaults. AutoCancel removes the notification when it is tapped.
			var notification = new NotificationCompat.Builder(context)
				.SetContentTitle(title)
				.SetContentText(text)
				.SetTicker(text)
				.SetWhen(time)
				.SetShowWhen(time > 0)
				.SetSmallIcon(Resource.Drawable.notification_small_icon)
				.SetCategory("event")
				.SetColor(NotificationIconBackgroundColor.ToArgb())
				.SetAutoCancel(true)
				.SetContentIntent(pendingIntent)
				.SetPriority(isImminent ? NotificationCompat.PriorityHigh : NotificationCompat.PriorityDefault)
				.SetSound(Android.Net.Uri.Parse(soundUri))
				.SetDefaults((int)(NotificationDefaults.Lights | NotificationDefaults.Vibrate))
				.SetLocalOnly(true)
				.Build();

			return notification;
		}
	}
}
