namespace velneNex.Umbrella.Components.Social.Entities
{
	/// <summary>
	/// One e-mail address of a Google profile, with its kind (for example "account").
	/// </summary>
	public class GoogleEmail
	{
		public string Value { get; set; }

		public string Type { get; set; }
	}
}
