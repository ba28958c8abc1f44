/*
 * Describes one campaign: its series and id, the window between PublishAt and ExpiresAt (both read
 * as epoch milliseconds), and the events it contains.
 */
using System;
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class CampaignData
    {
        public string Series { get; internal set; }

        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset PublishAt { get; internal set; }

        public string CampaignId { get; internal set; }

        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset ExpiresAt { get; internal set; }

        public EventData[] Events { get; internal set; }
    }
}
