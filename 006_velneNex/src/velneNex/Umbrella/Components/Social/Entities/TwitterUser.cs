namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// The Twitter account given back with the OAuth 1 access token, with that token and its secret.
	/// </summary>
	public class TwitterUser : SocialUser
	{
		public string ScreenName { get; set; }

		public string OauthToken { get; set; }

		public string OauthTokenSecret { get; set; }
	}
}
