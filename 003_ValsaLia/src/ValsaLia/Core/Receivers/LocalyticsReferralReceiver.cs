/*
 * Broadcast receiver that, on an install-referrer broadcast, hands the context to
 * Localytics.Integrate with a fixed app key string.
 */
using Android.App;
using Android.Content;
using LocalyticsXamarin.Android;

namespace ValsaLia.Core.Receivers
{
    /// <summary>
    /// Exported is true so broadcasts from other apps can reach this receiver under its fixed Name.
    /// </summary>
    [BroadcastReceiver(Name = "valsaLia.Core.Receivers.LocalyticsReferralReceiver", Label = "Localytics receiver", Exported = true)]
    [IntentFilter(new[] { "com.android.vending.INSTALL_REFERRER" })]
    public class LocalyticsReferralReceiver : BroadcastReceiver
    {

        public override void OnReceive(Context context, Intent intent)
        {
            Localytics.Integrate(context, "YOUR_LOCALYTICS_APP_KEY");
        }
    }
}
