/*
 * Describes one event within a campaign: sponsor name, description, banner and logo, the event's
 * link, and three moments (publish, key publish and scheduled date), each read from epoch
 * milliseconds.
 */
using System;
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class EventData
    {
        public string EventId { get; internal set; }

        public string SponsorName { get; internal set; }

        public string SponsorDescription { get; internal set; }

        public string SponsorBanner { get; internal set; }

        public string SponsorLogo { get; internal set; }

        /// <summary>
        /// This and the two timestamps below share the same millisecond deserializer, so none of
        /// them accepts ISO date strings.
        /// </summary>
        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset PublishAt { get; internal set; }

        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset PublishKeyAt { get; internal set; }

        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset ScheduleDate { get; internal set; }

        public string EventUrl { get; internal set; }
    }
}
