/*
 * Forwards each alarm broadcast to EventReminderService while holding a wake lock, copying the
 * incoming action and extras so the service handles the same request.
 */
namespace ValsaLia.Services
{
	using Android.App;
	using Android.Content;
	using Android.Net;
	using Android.Support.V4.App;
	using Android.Support.V4.Content;

	[BroadcastReceiver]
	public class EventAlarmReceiver : WakefulBroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			// Start the service - and let it manage the release
			var service = new Intent(context, typeof(EventReminderService));
			service.SetAction(intent.Action);
			service.PutExtras(intent.Extras);

			StartWakefulService(context, service);
		}
	}
}
