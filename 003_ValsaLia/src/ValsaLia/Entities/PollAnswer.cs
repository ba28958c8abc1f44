/*
 * One user's answer to a poll, mapped to JSON with camelCase names. The typed constructor turns a
 * nullable choice and a TimeSpan into the stored answer string and a millisecond count.
 */
using Newtonsoft.Json;
using System;
using JetBrains.Annotations;
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using Umbrella.Web.Serialization.Json;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Entities
{
	[PublicAPI]
	[InternalsWriteableFrom("ValsaLia.Support.Serialization")]
	[Bindable]
	public class PollAnswer
	{
		[JsonProperty("pollId")]
		public int PollId { get; internal set; }

		[JsonProperty("userId")]
		public string UserId { get; internal set; }

		[JsonProperty("answer")]
		public string Answer { get; internal set; }

		[JsonProperty("timeLapse")]
		public long TimeLapse { get; internal set; }

		[CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
		[JsonProperty("localAnsweredAt")]
		public DateTimeOffset LocalAnsweredAt { get; internal set; }

		[CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
		[JsonProperty("remoteAnsweredAt")]
		public DateTimeOffset RemoteAnsweredAt { get; internal set; }

		/// <summary>
		/// Allows an instance to be created empty and have its internal setters filled afterwards.
		/// </summary>
		public PollAnswer() { }

		/// <summary>
		/// UserId is not set here and stays null.
		/// </summary>
		public PollAnswer(int pollId, PollAnswerChoice? pollAnswerChoice, TimeSpan timeLaps, DateTimeOffset localAnsweredAt, DateTimeOffset remoteAnsweredAt)
		{
			PollId = pollId;
			// A null choice gives an empty string; otherwise the answer is the enum member's name
			// in lower case, so a member named B becomes "b".
			Answer = pollAnswerChoice.SelectOrDefault(p => p.Value.ToString().ToLowerInvariant(), string.Empty);
			// The cast drops fractional milliseconds, so a lapse of 1234.9 ms is stored as 1234.
			TimeLapse = (long)timeLaps.TotalMilliseconds;
			LocalAnsweredAt = localAnsweredAt;
			RemoteAnsweredAt = remoteAnsweredAt;
		}
	}
}
