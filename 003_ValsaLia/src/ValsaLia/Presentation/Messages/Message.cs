namespace ValsaLia.Presentation.Messages
{
	/// <summary>
	/// A message that the presentation layer sends between its view models.
	/// </summary>
	public interface IMessage
	{
	}

	/// <summary>
	/// The plain message: it carries nothing but its type.
	/// </summary>
	public class Message : IMessage
	{
	}
}
