/*
 * An immutable, bindable poll for one event: a question, five text choices A to E, and a creation
 * time.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using System;
using Umbrella.Web.Serialization.Json;


namespace ValsaLia.Entities
{
	[Bindable]
	[Immutable]
	[InternalsWriteableFrom("ValsaLia.Support.Serialization")]
	public class Poll
	{
		public string EventId { get; internal set; }

		public int PollId { get; internal set; }

		public string ChoiceA { get; internal set; }

		public string ChoiceB { get; internal set; }

		public string ChoiceC { get; internal set; }

		public string ChoiceD { get; internal set; }

		public string ChoiceE { get; internal set; }

		/// <summary>
		/// The custom deserializer reads this value as milliseconds since the Unix epoch, so 1500
		/// means 1.5 seconds after the epoch.
		/// </summary>
		[CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
		public DateTimeOffset CreatedAt { get; internal set; }

		public string Question { get; internal set; }
	}
}
