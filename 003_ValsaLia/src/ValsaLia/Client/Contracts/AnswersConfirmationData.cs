/*
 * Holds the server's confirmation of a submitted set of answers: event and campaign ids, byte
 * counts received for the answer and the encryption key, the user's bucket, any errors and the
 * number of polls answered. Setters are internal, so values come from deserialization.
 */
using System;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;
using Newtonsoft.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class AnswersConfirmationData
    {
        public string EventId { get; internal set; }

        /// <summary>
        /// Read through UnixTimestampMillisecondsSerializer, so the JSON carries this moment as
        /// Unix epoch milliseconds rather than a date string.
        /// </summary>
        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset AnsweredAt { get; internal set; }
        
        public int AnswerBytesReceived { get; internal set; }
        
        public int EncKeyBytesReceived { get; internal set; }

        public int UserBucket { get; internal set; }

        public string CampaignId { get; internal set; }

        public string[] Errors { get; internal set; }
        public int PollsAnswered { get; internal set; }
    }
}
