using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using velneNex.Umbrella.Extensions;
using Xamarin.Auth;

namespace velneNex.Umbrella.Components.Social.Services
{
	/// <summary>
	/// The @-marked label and data scheme are placeholders that must be replaced before the
	/// manifest entry is valid.
	/// </summary>
	[Activity(Exported = true, Label = "Authenticating @PRODUCT_NAME@")]
	[IntentFilter(new[] { Intent.ActionView },
		Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
		DataSchemes = new[] { "@DATA_SCHEMES@" },
		AutoVerify = true)]
	class UmbrellaWebAuthenticatorActivity : WebAuthenticatorActivity
	{
		// the lib saves the state as Java.IO.Serializable type, which may lead to ClassCastExceptions, see:
		// https://bugzilla.xamarin.com/show_bug.cgi?id=7412
		// We fix that by using a custom state repository

		internal static readonly ActivityStateRepository<State> StateRepo =
			new ActivityStateRepository<State>();

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// State is looked up only when the base class has not already set it. Removal means a
			// second creation with the same key gets null.
			if (State == null)
			{
				// This key is the one GetPlatformUI stores under "StateKey".
				var key = Intent.GetStringExtra("StateKey");

				State = StateRepo.Remove(key);
			}
		}
	}

	public class UmbrellaOAuth2Authenticator : OAuth2Authenticator
	{
		protected override Intent GetPlatformUI(Context context)
		{
			var intent = new Intent(context, typeof(UmbrellaWebAuthenticatorActivity));

			// Passes the base class cookie setting to the activity through the intent.
			intent.PutExtra("ClearCookies", ClearCookiesBeforeLogin);

			var state = new UmbrellaWebAuthenticatorActivity.State
			{
				Authenticator = this
			};

			// Only a key crosses the Intent; the authenticator itself stays in the static
			// repository until the activity takes it out.
			intent.PutExtra("StateKey", UmbrellaWebAuthenticatorActivity.StateRepo.Add(state));

			return intent;
		}

		public UmbrellaOAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl,
			Uri redirectUrl, Uri accessTokenUrl, GetUsernameAsyncFunc getUsernameAsync = null) : base(clientId, clientSecret, scope, authorizeUrl, redirectUrl, accessTokenUrl, getUsernameAsync)
		{
		}

		// Gracefully fail in case an error occurs
		// Special case scenario:
		// - User authenticate with Google
		// - We receive the authentication result in Android
		// - On some devices, the session is saved/restored immediately when left active 3 minutes after login screen
		//   (this is to maintain the session in case it expired while we were not active)
		// - In this case we receive again an OAuth2 token callback, but the token URL is invalid and provider
		//   returns a 400 bad request that we can't handle (the WebView is not displayed for that specific error code)
		// - So we log and try to recover when possible
		// - Session is then propagated
		public override void OnPageLoading(Uri url)
		{
			// Exceptions are logged and swallowed, so a failed page load does not crash the
			// WebView flow.
			try
			{
				base.OnPageLoading(url);
			}
			catch (Exception ex)
			{
				if (this.Log().IsErrorEnabled)
				{
					// A null url is logged as "[null]" so the message can still be formatted.
					this.Log().Error($"Error on loading url {url?.OriginalString ?? "[null]"}", ex);
				}
			}
		}
	}
}
