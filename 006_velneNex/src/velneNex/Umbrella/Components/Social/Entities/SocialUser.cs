namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// The user a social network signed in, as far as every network gives it: the network's own user id.
	/// </summary>
	public abstract class SocialUser
	{
		public string Id { get; set; }
	}
}
