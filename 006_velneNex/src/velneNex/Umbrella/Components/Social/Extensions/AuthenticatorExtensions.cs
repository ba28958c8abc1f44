/*
 * Wraps a Xamarin.Auth authenticator's event-based sign-in in an awaitable task.
 * FetchAccountWithUI attaches Completed and Error handlers, then opens the sign-in activity
 * through StartUI, and its task resolves when Completed fires.
 */
using Android.Content;
using velneNex.Umbrella.Extensions;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Auth;

namespace velneNex.Umbrella.Components.Social.Extensions
{
	public static class AuthenticatorExtensions
	{
		private static void StartUI(this Authenticator authenticator)
		{
			// The intent is built from and started on the current Uno context.
			Intent authenticatorUI = authenticator.GetUI(Uno.UI.ContextHelper.Current);
			Uno.UI.ContextHelper.Current.StartActivity(authenticatorUI);
		}

		public static Task<Xamarin.Auth.Account> FetchAccountWithUI(this Authenticator authenticator, CancellationToken ct)
		{
			var tcs = new TaskCompletionSource<Xamarin.Auth.Account>();

			// Attached before StartUI so an early completion is not missed.
			authenticator.Completed += (sender, eventArgs) =>
			{
				if (LogExtensionPoint.Log(typeof(AuthenticatorExtensions)).IsDebugEnabled)
				{
					LogExtensionPoint.Log(typeof(AuthenticatorExtensions)).Debug($"Authentication completed, event {(eventArgs?.IsAuthenticated == true ? "was" : "was not")} authenticated.", null);
				}

				// A failed or cancelled sign-in yields a null account, not an exception.
				if (eventArgs.IsAuthenticated == false)
				{
					tcs.SetResult(null);
				}
				else
				{
					tcs.SetResult(eventArgs.Account);
				}
			};

			authenticator.Error += (sender, eventArgs) =>
			{
				if (LogExtensionPoint.Log(typeof(AuthenticatorExtensions)).IsDebugEnabled)
				{
					LogExtensionPoint.Log(typeof(AuthenticatorExtensions)).Debug($"Authentication error: {eventArgs.Message}", null);
				}

				// Errors become a cancellation rather than a faulted task.
				authenticator.OnCancelled();
			};

			if (LogExtensionPoint.Log(typeof(AuthenticatorExtensions)).IsDebugEnabled)
			{
				LogExtensionPoint.Log(typeof(AuthenticatorExtensions)).Debug($"Authentication launching with authenticator {authenticator}", null);
			}

			authenticator.StartUI();

			return tcs.Task;
		}
	}
}
