/*
 * Signs a user in with Twitter through an OAuth1 web flow and builds the user from the returned
 * account's properties, with no further web request. Each login creates a new OAuth1Authenticator.
 * Authenticate turns the oauth_token and oauth_verifier properties into an AuthenticationResponse,
 * while GetUserDirect reads the screen name, id, token and token secret. GetUser ignores the
 * response it receives and runs a fresh interactive login. ActivityStateRepository holds
 * per-launch state under a string key so that the key, not the object, travels in an intent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Java.Interop;
using velneNex.Umbrella.Components.Social.Contracts;
using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Components.Social.Extensions;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Query;
using Xamarin.Auth;

namespace velneNex.Umbrella.Components.Social.Services
{
	/// <summary>
	/// A service to get the authenticated user details directly from Twitter.
	/// </summary>
	public class TwitterService : IUserProvider<TwitterUser>
	{
		private readonly IRepository _repository;
		private readonly IScheduler _dispatcherScheduler;
		private readonly string _clientId;
		private readonly string _clientSecret;

		public TwitterService(IRepository repository, IScheduler dispatcherScheduler, string clientId, string clientSecret)
		{
			_repository = repository.Validation().NotNull(nameof(repository));
			_dispatcherScheduler = dispatcherScheduler.Validation().NotNull(nameof(dispatcherScheduler));
			_clientId = clientId.Validation().NotNullOrEmpty(nameof(clientId));
			_clientSecret = clientSecret.Validation().NotNullOrEmpty(nameof(clientSecret));
		}

		public string ProviderName => "Twitter";

		public Task<TwitterUser> GetUser(CancellationToken ct, AuthenticationResponse response, UserInfoOptions options = null)
		{
			return GetUserInfo(ct, response.AccessToken, response.AccessTokenVerifier);
		}

		public async Task<AuthenticationResponse> Authenticate(CancellationToken ct)
        {
            var account = await GetAuthenticator().FetchAccountWithUI(ct);

            // The two property names select the token and the verifier from the account.
            return account.ToConnectionResponse(ProviderName, "oauth_token", "oauth_verifier");
        }

		private Xamarin.Auth.OAuth1Authenticator GetAuthenticator()
        {
		    // Passes the consumer key and secret, the request-token, authorize and access-token
		    // endpoints, and a callback address; no username lookup is given.
		    return new Xamarin.Auth.OAuth1Authenticator
			(
				_clientId,
				_clientSecret,
				new Uri("https://api.twitter.com/oauth/request_token"),
				new Uri("https://api.twitter.com/oauth/authorize"),
				new Uri("https://api.twitter.com/oauth/access_token"),
				new Uri("http://mobile.twitter.com"),
				null
			);
        }

		public async Task<TwitterUser> GetUserDirect(CancellationToken ct, UserInfoOptions options = null)
        {
			var account = await GetAuthenticator().FetchAccountWithUI(ct);

	        if (options != null)
	        {
		        // The response is built from the same account the user comes from, so a later
		        // GetUser receives matching data.
		        options.Response = account.ToConnectionResponse(ProviderName, "oauth_token", "oauth_verifier");
			}

			// Each field is read from the account's property bag by key, so the user needs no HTTP
			// call.
			return new TwitterUser
			{
				ScreenName = account?.Properties.GetValueOrDefault("screen_name"),
				Id = account?.Properties.GetValueOrDefault("user_id"),
				OauthToken = account?.Properties.GetValueOrDefault("oauth_token"),
				OauthTokenSecret = account?.Properties.GetValueOrDefault("oauth_token_secret"),
			};
		}

		private Task<TwitterUser> GetUserInfo(CancellationToken ct, string token, string tokenVerifier)
		{
			if (this.Log().IsWarnEnabled)
			{
				this.Log().Warn($"The response token is not used for Twitter Xamarin, consider using {nameof(GetUserDirect)}");
			}

			// Starts a new login UI; the given token and verifier are not used.
			return GetUserDirect(ct);
		}
	}

	class ActivityStateRepository<T> where T: Java.Lang.Object
	{
		readonly Random rand = new Random();
		readonly Dictionary<string, T> states = new Dictionary<string, T>();

		public string Add(T state)
		{
			// Keys are random non-negative ints in string form. A key is redrawn until it is
			// unused, so an existing entry is never overwritten.
			var newKey = rand.Next().ToString();
			while (states.ContainsKey(newKey))
			{
				newKey = rand.Next().ToString();
			}
			states[newKey] = state;
			return newKey;
		}

		public T Remove(string key)
		{
			// An unknown or already removed key returns default, null for these reference types,
			// so each key yields its state only once.
			if (states.ContainsKey(key))
			{
				var state = states[key];
				states.Remove(key);
				return state;
			}
			else
			{
				return default(T);
			}
		}
	}	
}
