// Stand-in for the social networks' sign-in web pages and token endpoints (accounts.google.com, api.twitter.com) that
// the Xamarin.Auth web view talks to: the host's account (SocialAccounts) signs in on the page, which then redirects to
// the app with that account's token; with no account, the user backs out of the page.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bindings.Social
{
	internal static class SignInSite
	{
		private static readonly Dictionary<string, Uri> _callbacks = new Dictionary<string, Uri>();
		private static readonly Dictionary<string, (string Verifier, SocialAccount Account)> _authorized = new Dictionary<string, (string, SocialAccount)>();

		/// <summary>
		/// OAuth 1: a new request token, whose authorization the page will send to the callback.
		/// </summary>
		public static string RequestToken(Uri callback)
		{
			var token = Guid.NewGuid().ToString("N");
			lock (_callbacks)
			{
				_callbacks[token] = callback;
			}
			return token;
		}

		/// <summary>
		/// The page at the address, once the host's account has signed in on it: where it redirects the web view. Null
		/// when the user backs out (the network has no account).
		/// </summary>
		public static Uri SignIn(Uri page)
		{
			var network = SocialAccounts.NetworkOf(page);
			var account = network == null ? null : SocialAccounts.Get(network);
			if (account == null)
			{
				return null;
			}
			var query = Parse(page.Query);

			// OAuth 1 (authorize?oauth_token=...): back to the request token's callback with a verifier.
			if (query.TryGetValue("oauth_token", out var requestToken))
			{
				Uri callback;
				lock (_callbacks)
				{
					if (!_callbacks.Remove(requestToken, out callback))
					{
						throw new InvalidOperationException("Unknown request token.");
					}
					_authorized[requestToken] = (Guid.NewGuid().ToString("N"), account);
					return new Uri($"{callback.AbsoluteUri}?oauth_token={requestToken}&oauth_verifier={_authorized[requestToken].Verifier}");
				}
			}

			// OAuth 2 (auth?client_id=...&redirect_uri=...): back to the redirect address with the access token.
			var state = query.TryGetValue("state", out var value) ? "&state=" + Uri.EscapeDataString(value) : "";
			return new Uri($"{query["redirect_uri"]}#access_token={Uri.EscapeDataString(account.Token)}&token_type=Bearer&expires_in=3600{state}");
		}

		/// <summary>
		/// OAuth 1: the access token response for an authorized request token, or null when the verifier does not match.
		/// </summary>
		public static Dictionary<string, string> AccessToken(string requestToken, string verifier)
		{
			lock (_callbacks)
			{
				if (requestToken == null || !_authorized.TryGetValue(requestToken, out var authorized) || authorized.Verifier != verifier)
				{
					return null;
				}
				_authorized.Remove(requestToken);
				return new Dictionary<string, string>
				{
					["oauth_token"] = authorized.Account.Token,
					["oauth_token_secret"] = authorized.Account.Secret,
					["user_id"] = authorized.Account.Id,
					["screen_name"] = authorized.Account.Name,
				};
			}
		}

		/// <summary>
		/// The parameters of a query string or fragment.
		/// </summary>
		public static Dictionary<string, string> Parse(string text)
		{
			return text.TrimStart('?', '#')
				.Split('&', StringSplitOptions.RemoveEmptyEntries)
				.Select(pair => pair.Split('=', 2))
				.GroupBy(pair => Uri.UnescapeDataString(pair[0]))
				.ToDictionary(group => group.Key, group => group.Last().Length > 1 ? Uri.UnescapeDataString(group.Last()[1]) : "");
		}
	}
}
