// Stand-in for Xamarin.Auth (authenticators, Account, the web authenticator activity): a plain stand-in. The
// authenticator's UI is an activity whose "web view" opens the authorize page of the network's stand-in site
// (Bindings.Social.SignInSite), where the host's account signs in; the page's redirect is handed to the authenticator,
// which completes with an Account holding the network's token parameters. With no host account the user backs out,
// and the authenticator completes as cancelled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Bindings.Social;

namespace Xamarin.Auth
{
	public class Account
	{
		public Account(string username, IDictionary<string, string> properties)
		{
			Username = username;
			Properties = new Dictionary<string, string>(properties);
		}

		public string Username { get; set; }

		public Dictionary<string, string> Properties { get; }
	}

	public delegate Task<string> GetUsernameAsyncFunc(IDictionary<string, string> accountProperties);

	public class AuthenticatorCompletedEventArgs : EventArgs
	{
		public AuthenticatorCompletedEventArgs(Account account)
		{
			Account = account;
		}

		public bool IsAuthenticated => Account != null;

		public Account Account { get; }
	}

	public class AuthenticatorErrorEventArgs : EventArgs
	{
		public AuthenticatorErrorEventArgs(string message)
		{
			Message = message;
		}

		public string Message { get; }
	}

	public abstract class Authenticator
	{
		private bool _hasCompleted;

		public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

		public event EventHandler<AuthenticatorErrorEventArgs> Error;

		/// <summary>
		/// The intent of the activity in which the user signs in.
		/// </summary>
		public Intent GetUI(Context context) => GetPlatformUI(context);

		protected abstract Intent GetPlatformUI(Context context);

		public void OnSucceeded(Account account) => Complete(account);

		public void OnCancelled() => Complete(null);

		public void OnError(string message)
		{
			Error?.Invoke(this, new AuthenticatorErrorEventArgs(message));
		}

		private void Complete(Account account)
		{
			lock (this)
			{
				if (_hasCompleted)
				{
					return;
				}
				_hasCompleted = true;
			}
			Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));
		}
	}

	public abstract class WebAuthenticator : Authenticator
	{
		public bool ClearCookiesBeforeLogin { get; set; } = true;

		/// <summary>
		/// The page the web view opens first.
		/// </summary>
		public abstract Task<Uri> GetInitialUrlAsync();

		/// <summary>
		/// Told of each page the web view loads; the redirect back to the app completes the sign-in.
		/// </summary>
		public virtual void OnPageLoading(Uri url)
		{
		}

		protected override Intent GetPlatformUI(Context context)
		{
			var intent = new Intent(context, typeof(WebAuthenticatorActivity));
			intent.PutExtra("ClearCookies", ClearCookiesBeforeLogin);
			intent.PutExtra(WebAuthenticatorActivity.StateKeyExtra, WebAuthenticatorActivity.States.Add(new WebAuthenticatorActivityBase.State { Authenticator = this }));
			return intent;
		}

		/// <summary>
		/// Completes with an account of the parameters, named by the username function if there is one.
		/// </summary>
		internal async Task Succeed(Dictionary<string, string> parameters, GetUsernameAsyncFunc getUsernameAsync)
		{
			try
			{
				var username = getUsernameAsync == null ? "" : await getUsernameAsync(parameters);
				OnSucceeded(new Account(username, parameters));
			}
			catch (Exception ex)
			{
				OnError(ex.Message);
			}
		}

		internal static bool IsAt(Uri url, Uri address)
		{
			return url != null && string.Equals(url.GetLeftPart(UriPartial.Path), address.GetLeftPart(UriPartial.Path), StringComparison.OrdinalIgnoreCase);
		}
	}

	public class OAuth2Authenticator : WebAuthenticator
	{
		private readonly string _clientId;
		private readonly string _scope;
		private readonly Uri _authorizeUrl;
		private readonly Uri _redirectUrl;
		private readonly GetUsernameAsyncFunc _getUsernameAsync;
		private readonly string _requestState = Guid.NewGuid().ToString("N");

		public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl, Uri accessTokenUrl, GetUsernameAsyncFunc getUsernameAsync = null)
		{
			_clientId = clientId;
			_scope = scope;
			_authorizeUrl = authorizeUrl;
			_redirectUrl = redirectUrl;
			_getUsernameAsync = getUsernameAsync;
		}

		public override Task<Uri> GetInitialUrlAsync()
		{
			// The scope comes escaped from the caller.
			return Task.FromResult(new Uri($"{_authorizeUrl.AbsoluteUri}?client_id={Uri.EscapeDataString(_clientId)}&redirect_uri={Uri.EscapeDataString(_redirectUrl.AbsoluteUri)}&response_type=token&scope={_scope}&state={_requestState}"));
		}

		public override void OnPageLoading(Uri url)
		{
			if (!IsAt(url, _redirectUrl))
			{
				return;
			}
			var parameters = SignInSite.Parse(url.Query);
			foreach (var pair in SignInSite.Parse(url.Fragment))
			{
				parameters[pair.Key] = pair.Value;
			}

			if (parameters.TryGetValue("error", out var error))
			{
				OnError(error);
			}
			else if (!parameters.TryGetValue("state", out var state) || state != _requestState)
			{
				OnError("Invalid OAuth state.");
			}
			else if (parameters.ContainsKey("access_token"))
			{
				_ = Succeed(parameters, _getUsernameAsync);
			}
			else
			{
				OnError("Expected access_token in access token response, but did not receive one.");
			}
		}
	}

	public class OAuth1Authenticator : WebAuthenticator
	{
		private readonly Uri _authorizeUrl;
		private readonly Uri _callbackUrl;
		private readonly GetUsernameAsyncFunc _getUsernameAsync;
		private string _requestToken;

		public OAuth1Authenticator(string consumerKey, string consumerSecret, Uri requestTokenUrl, Uri authorizeUrl, Uri accessTokenUrl, Uri callbackUrl, GetUsernameAsyncFunc getUsernameAsync)
		{
			_authorizeUrl = authorizeUrl;
			_callbackUrl = callbackUrl;
			_getUsernameAsync = getUsernameAsync;
		}

		public override Task<Uri> GetInitialUrlAsync()
		{
			_requestToken = SignInSite.RequestToken(_callbackUrl);
			return Task.FromResult(new Uri($"{_authorizeUrl.AbsoluteUri}?oauth_token={_requestToken}"));
		}

		public override void OnPageLoading(Uri url)
		{
			if (!IsAt(url, _callbackUrl))
			{
				return;
			}
			var parameters = SignInSite.Parse(url.Query);
			var accessToken = parameters.TryGetValue("oauth_verifier", out var verifier) ? SignInSite.AccessToken(_requestToken, verifier) : null;
			if (accessToken == null)
			{
				OnError("The access token request failed.");
			}
			else
			{
				_ = Succeed(accessToken, _getUsernameAsync);
			}
		}
	}

	/// <summary>
	/// Declares the state the web authenticator activity is started with.
	/// </summary>
	public class WebAuthenticatorActivityBase : Activity
	{
		public class State : Java.Lang.Object
		{
			public WebAuthenticator Authenticator { get; set; }
		}
	}

	/// <summary>
	/// The activity whose web view the user signs in with; it finishes when its authenticator completes.
	/// </summary>
	[Activity(Label = "Web Authenticator")]
	public class WebAuthenticatorActivity : WebAuthenticatorActivityBase
	{
		internal const string StateKeyExtra = "Xamarin.Auth.StateKey";

		internal static readonly StateStore States = new StateStore();

		private bool _isBrowsing;

		protected new State State { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			var key = Intent?.GetStringExtra(StateKeyExtra);
			if (key != null)
			{
				State = States.Remove(key);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			if (_isBrowsing)
			{
				return;
			}
			var authenticator = State?.Authenticator;
			if (authenticator == null)
			{
				Finish();
				return;
			}
			_isBrowsing = true;
			authenticator.Completed += (sender, e) => Finish();
			_ = Browse(authenticator);
		}

		private static async Task Browse(WebAuthenticator authenticator)
		{
			try
			{
				var redirect = SignInSite.SignIn(await authenticator.GetInitialUrlAsync());
				if (redirect == null)
				{
					// The user backs out of the page.
					authenticator.OnCancelled();
				}
				else
				{
					authenticator.OnPageLoading(redirect);
				}
			}
			catch (Exception ex)
			{
				authenticator.OnError(ex.Message);
			}
		}

		/// <summary>
		/// The states of activities not yet created, by key.
		/// </summary>
		internal sealed class StateStore
		{
			private readonly Dictionary<string, State> _states = new Dictionary<string, State>();

			public string Add(State state)
			{
				lock (_states)
				{
					var key = Guid.NewGuid().ToString("N");
					_states[key] = state;
					return key;
				}
			}

			public State Remove(string key)
			{
				lock (_states)
				{
					return _states.Remove(key, out var state) ? state : null;
				}
			}
		}
	}
}
