/*
 * Signs a user in with Google through an OAuth2 web flow and reads the profile using the returned
 * token. Authenticate runs UmbrellaOAuth2Authenticator's UI flow with the configured client,
 * scopes and redirect, and turns the account into an AuthenticationResponse from its access_token
 * property. GetUser sends that token as a bearer header to the repository's "me" path.
 * GetUserDirect chains the two calls and returns null when no token is obtained.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using velneNex.Umbrella.Components.Social.Contracts;
using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Components.Social.Extensions;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Query;
using Xamarin.Auth;

namespace velneNex.Umbrella.Components.Social.Services
{
	/// <summary>
	/// A service to get the authenticated user details directly from Google.
	/// </summary>
	public class GoogleService : IUserProvider<GoogleUser>
	{
		private static readonly string[] _DefaultScopes =
		{
			"https://www.googleapis.com/auth/plus.login",
			"email",
			"profile"
		};

		private readonly IRepository _repository;
		private readonly IScheduler _dispatcherScheduler;
		private readonly string _clientId;
		private readonly string _clientSecret;
		private readonly string _redirectUrl;
		private readonly string _callbackUrl;
		private readonly string[] _scopes;

		public GoogleService(IRepository googleRepository, IScheduler dispatcherScheduler,
			string clientId, string clientSecret, string redirectUrl = null, string[] scopes = null)
		{
			_repository = googleRepository.Validation().NotNull(nameof(googleRepository));
			_dispatcherScheduler = dispatcherScheduler.Validation().NotNull(nameof(dispatcherScheduler));
			_clientId = clientId.Validation().NotNullOrEmpty(nameof(clientId));
			_clientSecret = clientSecret.Validation().NotNullOrEmpty(nameof(clientSecret));
			// Falls back to a localhost redirect when none is given.
			_redirectUrl = redirectUrl ?? "https://localhost";
			// Used when the constructor receives null scopes.
			_scopes = scopes ?? _DefaultScopes;
			_callbackUrl = _redirectUrl.StartsWith("urn:", StringComparison.OrdinalIgnoreCase) ? "https://accounts.google.com/o/oauth2/approval?" : _redirectUrl;
		}

		public string ProviderName => "Google";

		/// <summary>
		/// Escapes each scope and joins them with an encoded space: { "email", "profile" } gives
		/// "email%20profile".
		/// </summary>
		private string GetScopesAsSingleString()
		{
			return _scopes
				.Select(scope => Uri.EscapeDataString(scope))
				.JoinBy("%20");
		}

		public Task<GoogleUser> GetUser(CancellationToken ct, AuthenticationResponse response, UserInfoOptions options = null)
        {
            // Only the access token is used; options are ignored.
            return GetUserInfo(ct, response.AccessToken);
        }

		public async Task<GoogleUser> GetUserDirect(CancellationToken ct, UserInfoOptions options = null)
        {
            var response = await Authenticate(ct);

            if (response?.AccessToken == null)
                return null;

            if (options != null)
            {
                options.Response = response;
            }

            // Options are not passed on here, since GetUser does not read them.
            return await GetUser(ct, response);
        }

		private Task<GoogleUser> GetUserInfo(CancellationToken ct, string accessToken)
		{
			return _repository.Get().AppendPath("plus/v1/people/me")
				.Header("Authorization", "Bearer " + accessToken)
				.ToQuery()
				.ToEntity<GoogleUser>()
				.FirstAsync(ct);
		}

        public async Task<AuthenticationResponse> Authenticate(CancellationToken ct)
        {
			var uri = new Uri("https://accounts.google.com/o/oauth2/auth");
			var redirectUri = new Uri(_redirectUrl);
			var accessTokenUri = new Uri("https://accounts.google.com/o/oauth2/token");

			// A new authenticator is built on each call; FetchAccountWithUI shows the login UI and
			// awaits the account, passing ct along.
			var account = await new UmbrellaOAuth2Authenticator
			(
				_clientId,
				_clientSecret,
				GetScopesAsSingleString(),
				uri,
				redirectUri,
				accessTokenUri,
				getUsernameAsync: null
			)
				.FetchAccountWithUI(ct);

            // Reads the token from the account's access_token property.
            return account.ToConnectionResponse(ProviderName, "access_token");
        }
	}	
}
