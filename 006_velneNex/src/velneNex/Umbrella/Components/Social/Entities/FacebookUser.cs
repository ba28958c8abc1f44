namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// The Facebook profile read from the Graph "me" call.
	/// </summary>
	public class FacebookUser : SocialUser
	{
		public string Name { get; set; }

		public string Email { get; set; }
	}
}
