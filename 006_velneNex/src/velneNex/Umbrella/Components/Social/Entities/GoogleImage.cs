namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// The picture of a Google profile.
	/// </summary>
	public class GoogleImage
	{
		public bool IsDefault { get; set; }

		public string Url { get; set; }
	}
}
