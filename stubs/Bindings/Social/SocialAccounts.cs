// Stand-in for the people signing in on the social networks' pages (Facebook, Google, Twitter): the account that
// "signs in" to a network is the one the host sets, in the JSON file named by the environment variable
// VALSALIA_SOCIAL_ACCOUNTS, e.g. {"facebook":{"id":"fb-1","name":"Ann","email":"ann@example.com","token":"fb-token"},
// "google":{...},"twitter":{...,"secret":"tw-secret"}}, or by a test through Set and Cancel. A network without an
// account is a sign-in the user cancels.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Bindings.Social
{
	/// <summary>
	/// A social network's account: its id, profile fields and the tokens the network issues to it.
	/// </summary>
	public sealed class SocialAccount
	{
		public string Id { get; set; }

		public string Name { get; set; }

		public string Email { get; set; }

		/// <summary>
		/// The access token the network issues; "{network}-token-{id}" when the host gives none.
		/// </summary>
		public string Token { get; set; }

		/// <summary>
		/// The OAuth 1 token secret (Twitter); "{network}-secret-{id}" when the host gives none.
		/// </summary>
		public string Secret { get; set; }

		/// <summary>
		/// The address of the profile picture, if any.
		/// </summary>
		public string Image { get; set; }
	}

	public static class SocialAccounts
	{
		public const string Facebook = "facebook";
		public const string Google = "google";
		public const string Twitter = "twitter";

		/// <summary>
		/// The environment variable naming the JSON file of the host's accounts, by network.
		/// </summary>
		public const string FileVariable = "VALSALIA_SOCIAL_ACCOUNTS";

		private static readonly JsonSerializerOptions _options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
		private static readonly Dictionary<string, SocialAccount> _set = new Dictionary<string, SocialAccount>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// From now on, the account that signs in to the network, in place of the file's.
		/// </summary>
		public static void Set(string network, SocialAccount account)
		{
			lock (_set)
			{
				_set[network] = account ?? throw new ArgumentNullException(nameof(account));
			}
		}

		/// <summary>
		/// From now on, the user cancels sign-in to the network.
		/// </summary>
		public static void Cancel(string network)
		{
			lock (_set)
			{
				_set[network] = null;
			}
		}

		/// <summary>
		/// Back to the file's accounts for every network.
		/// </summary>
		public static void Reset()
		{
			lock (_set)
			{
				_set.Clear();
			}
		}

		/// <summary>
		/// The account that signs in to the network now, or null when the user cancels.
		/// </summary>
		public static SocialAccount Get(string network)
		{
			SocialAccount account;
			lock (_set)
			{
				if (!_set.TryGetValue(network, out account))
				{
					account = ReadFile(network);
				}
			}
			if (account == null)
			{
				return null;
			}
			return new SocialAccount
			{
				Id = account.Id,
				Name = account.Name,
				Email = account.Email,
				Token = account.Token ?? $"{network}-token-{account.Id}",
				Secret = account.Secret ?? $"{network}-secret-{account.Id}",
				Image = account.Image,
			};
		}

		/// <summary>
		/// The network whose server the address is on (facebook, google or twitter), or null.
		/// </summary>
		public static string NetworkOf(Uri address)
		{
			var host = address.Host;
			if (host.EndsWith("facebook.com", StringComparison.OrdinalIgnoreCase))
			{
				return Facebook;
			}
			if (host.EndsWith("google.com", StringComparison.OrdinalIgnoreCase) || host.EndsWith("googleapis.com", StringComparison.OrdinalIgnoreCase))
			{
				return Google;
			}
			if (host.EndsWith("twitter.com", StringComparison.OrdinalIgnoreCase))
			{
				return Twitter;
			}
			return null;
		}

		private static SocialAccount ReadFile(string network)
		{
			var file = Environment.GetEnvironmentVariable(FileVariable);
			if (string.IsNullOrEmpty(file) || !File.Exists(file))
			{
				return null;
			}
			var accounts = JsonSerializer.Deserialize<Dictionary<string, SocialAccount>>(File.ReadAllText(file), _options);
			foreach (var pair in accounts ?? new Dictionary<string, SocialAccount>())
			{
				if (string.Equals(pair.Key, network, StringComparison.OrdinalIgnoreCase))
				{
					return pair.Value;
				}
			}
			return null;
		}
	}
}
