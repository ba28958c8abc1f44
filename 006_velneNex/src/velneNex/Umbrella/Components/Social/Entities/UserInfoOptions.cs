namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// What to read of a user's profile, and, after a direct read, the sign-in response it was read with.
	/// </summary>
	public class UserInfoOptions
	{
		/// <summary>
		/// The profile fields to read, comma-separated (for example "name,id,email").
		/// </summary>
		public string Fields { get; set; }

		public AuthenticationResponse Response { get; set; }
	}
}
