/*
 * Android activity opened from a view link; each time it resumes with link data, it logs the link,
 * clears it and opens the diagnostics screen.
 */
using Android.App;
using Android.Content;
using Microsoft.Practices.ServiceLocation;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Concurrency;
using ValsaLia.Presentation.Activities;

namespace ValsaLia.Core.Pages.Root
{
    /// <summary>
    /// Only http links to host valsalia.local open this activity; BROWSABLE lets a link in a
    /// browser launch it.
    /// </summary>
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] {"android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" }, DataScheme = "http", DataHost="valsalia.local")]
    [Activity(Label = "CustomSchemeActivity")]
    public class CustomSchemeActivity : Activity
    {
        protected override void OnResume()
        {
            base.OnResume();

            if (Intent.Data != null)
            {
                System.Console.WriteLine(Intent.Data?.ToString());
                // Clears the data so a later OnResume on the same Intent finds it null and does
                // not open diagnostics again.
                Intent.SetData(null);
                // Runs on Schedulers.Default, resolving IViewActivitiesController from
                // ServiceLocator.Current at run time; the lambda's second argument is unused.
                Schedulers.Default.ScheduleTask((ct,s) => ServiceLocator.Current.GetInstance<IViewActivitiesController>().ShowDiagnostics(ct));
            }
        }
    }
}
