/*
 * Wraps a manifest together with two media strings whose setters are internal to the assembly.
 */
namespace ValsaLia.Entities
{
	public class EventContent
	{
		public EventContent(EventManifest eventManifest)
		{
			EventManifest = eventManifest;
		}

		public EventManifest EventManifest { get; }

		public string PrimaryMedia { get; internal set; }

		public string SecondaryMedia { get; internal set; }
	}
}
