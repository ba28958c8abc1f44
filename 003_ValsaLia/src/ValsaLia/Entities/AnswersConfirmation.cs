/*
 * Holds the confirmation for posted answers: the event, a user bucket number, the answer time, and
 * the byte counts received for the answers and for the key.
 */
using System;

namespace ValsaLia.Entities
{
	public class AnswersConfirmation
	{
		public string EventId { get; internal set; }

		public int UserBucket { get; internal set; }

		public DateTimeOffset AnsweredAt { get; internal set; }

		public int AnswerBytesReceived { get; internal set; }

		public int EncKeyBytesReceived { get; internal set; }
	}
}
