namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// The Google profile read from "plus/v1/people/me".
	/// </summary>
	public class GoogleUser : SocialUser
	{
		public string DisplayName { get; set; }

		public GoogleEmail[] Emails { get; set; }

		public GoogleImage Image { get; set; }
	}
}
