/*
 * Schedules and cancels Android alarm broadcasts that deliver event and campaign reminders to the
 * receiver type given to the constructor. Each target time is a wall-clock time, so GetElapsedTime
 * converts it to milliseconds since boot, measured against the clock of a scheduler that the
 * scheduler provider picks for each entity. Every alarm is a one-shot PendingIntent identified by
 * its action string and one shared request code, so CancelReminders rebuilds intents with the same
 * three actions to match and cancel them.
 */
#region Usings directives

using System;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Helpers;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using Object = Java.Lang.Object;
using Android.App;
using Android.Content;
using Android.OS;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;

#endregion

namespace ValsaLia.Business.Services
{
    public class ReminderService : IReminderService
    {
        #region Fields/Constants

        private const int AlarmBroadcastRequestCode = -1;
        /// <summary>
        /// Both offsets are negative, so Add moves the alarm earlier. For an event published at
        /// 20:00, "time_for_play" fires at 19:58 and "reminder_contest" at 19:30.
        /// </summary>
        private static readonly TimeSpan StartingNowNotificationDelay = TimeSpan.FromMinutes(-2);
        private static readonly TimeSpan StartingSoonNotificationDelay = TimeSpan.FromMinutes(-30);
        private readonly ISchedulerProvider _schedulerProvider;
        private readonly Func<Context> _contextProvider;
        private readonly Type _alarmReceiverType;

        #endregion

        public ReminderService(ISchedulerProvider schedulerProvider, Func<Context> contextProvider, Type alarmReceiverType)
        {
            _schedulerProvider = schedulerProvider.Validation().NotNull("schedulerProvider");
            _contextProvider = contextProvider.Validation().NotNull("contextProvider");
            _alarmReceiverType = alarmReceiverType.Validation().NotNull("alarmReceiverType");
        }

        public async Task SetEventReminders(CancellationToken ct, Event @event)
        {
            // The Now value of this scheduler is the reference clock that GetElapsedTime subtracts
            // from the target time.
            IScheduler timeScheduler = await _schedulerProvider.GetTimeScheduler(ct, @event);

            ScheduleAlarm("time_for_play", @event.PublishAt.Add(StartingNowNotificationDelay), timeScheduler);

            ScheduleAlarm("reminder_contest", @event.PublishAt.Add(StartingSoonNotificationDelay), timeScheduler);
        }

        public async Task SetCampaignReminders(CancellationToken ct, Campaign campaign)
        {
            IScheduler timeScheduler = await _schedulerProvider.GetTimeScheduler(ct, campaign);

            // The campaign end is converted to local DateTime, which turns implicitly back into a
            // DateTimeOffset for ScheduleAlarm.
            ScheduleAlarm("winner_announcement", campaign.EndDate.LocalDateTime, timeScheduler);
        }

        private void ScheduleAlarm(string action, DateTimeOffset targetTime, IScheduler timeScheduler)
        {
            var pendingAlarmIntent = CreateAlarmIntent(action, targetTime);

            AlarmManager alarmManager = GetAlarmManager();

            long targetTimeSinceBoot = GetElapsedTime(targetTime, timeScheduler);

            // The value is negative only when the target lies further in the past than the device
            // uptime. A target that has passed but is still after boot is scheduled, and
            // AlarmManager fires it right away. With 10 minutes of uptime, a target 5 minutes ago
            // gives 300,000 ms and is set, while a target 15 minutes ago gives -300,000 ms and is
            // dropped.
            if (targetTimeSinceBoot >= 0)
            {
                // use an exact alarm on api 19 if available, set otherwise
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Kitkat)
                    alarmManager.SetExact(AlarmType.ElapsedRealtimeWakeup, targetTimeSinceBoot, pendingAlarmIntent);
                else
                    alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, targetTimeSinceBoot, pendingAlarmIntent);
            }
        }

        public async Task CancelReminders(CancellationToken ct)
        {
            var timeForPlayAlarmIntent = CreateAlarmIntent("time_for_play");
            var reminderContestAlarmIntent = CreateAlarmIntent("reminder_contest");
            var winnerAnnouncementAlarmIntent = CreateAlarmIntent("winner_announcement");

            AlarmManager alarmManager = GetAlarmManager();
            alarmManager.Cancel(timeForPlayAlarmIntent);
            alarmManager.Cancel(reminderContestAlarmIntent);
            alarmManager.Cancel(winnerAnnouncementAlarmIntent);
        }

        private AlarmManager GetAlarmManager()
        {
            return (AlarmManager)_contextProvider().GetSystemService(Context.AlarmService);
        }

        /// <summary>
        /// Intent matching compares the action and component but not extras, so the intents built
        /// here without a target time still match the alarms set with a "target_time" extra.
        /// </summary>
        private PendingIntent CreateAlarmIntent(string action, DateTimeOffset? targetTime = null)
        {
            var context = _contextProvider();

            var intent = new Intent(context, _alarmReceiverType);

            intent.SetAction(action);

            if (targetTime != null)
                intent.PutExtra("target_time", targetTime.Value.ToUnixTimeMilliseconds());

            // All alarms share one request code, so only the action string keeps the three
            // reminders apart. Two reminders with the same action replace each other.
            return PendingIntent.GetBroadcast(context, AlarmBroadcastRequestCode, intent, PendingIntentFlags.OneShot);
        }

        private long GetElapsedTime(DateTimeOffset date, IScheduler timeScheduler)
        {
            // Worked example: a target of 12:30:00 with a scheduler time of 12:00:00 gives
            // 1,800,000 ms. With an uptime of 3,600,000 ms, the alarm is set at 5,400,000 ms since
            // boot.
            return date.ToUnixTimeMilliseconds() - timeScheduler.Now.ToUnixTimeMilliseconds() + SystemClock.ElapsedRealtime();
        }
    }
}
