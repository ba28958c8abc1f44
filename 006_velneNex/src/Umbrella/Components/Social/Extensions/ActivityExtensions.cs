/*
 * Shows a modal Android alert with a title, a message and a single OK button that cancels the
 * dialog. The exception overload reduces the exception to one message and passes it to the string
 * overload.
 */
using Android.App;
using Android.Content;
using System;

namespace Umbrella.Components.Social.Extensions
{
    internal static class ActivityExtensions
    {
        public static void ShowError(this Activity activity, string title, Exception exception)
        {
            var innerException = exception;
            // Follows InnerException until it is null, so for A wrapping B wrapping C the alert
            // shows C's message.
            while (innerException.InnerException != null)
            {
                innerException = innerException.InnerException;
            }

            activity.ShowError(title, innerException.Message);
        }

        public static void ShowError(this Activity activity, string title, string message)
        {
            var alert = new AlertDialog.Builder(activity);
            alert.SetMessage(message);
            alert.SetTitle(title);
            alert.SetNeutralButton("OK", (s, e) =>
            {
                ((Dialog) s).Cancel();
            });
            alert.Create().Show();
        }
    }
}
