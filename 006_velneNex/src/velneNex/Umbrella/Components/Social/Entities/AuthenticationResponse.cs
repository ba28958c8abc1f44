namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// What a social network gives back when a user signs in: the access token, with its verifier (OAuth 1) and its
	/// expiry as the network wrote it.
	/// </summary>
	public class AuthenticationResponse
	{
		public AuthenticationResponse(string providerName, string rawExpires, string accessToken, string accessTokenVerifier = null)
		{
			ProviderName = providerName;
			RawExpires = rawExpires;
			AccessToken = accessToken;
			AccessTokenVerifier = accessTokenVerifier;
		}

		public string ProviderName { get; }

		public string RawExpires { get; }

		public string AccessToken { get; }

		public string AccessTokenVerifier { get; }
	}
}
