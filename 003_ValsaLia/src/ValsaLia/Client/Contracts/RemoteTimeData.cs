/*
 * Carries the server's current time, read from Unix epoch milliseconds.
 */
using System;
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class RemoteTimeData
    {
        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset RemoteTime { get; internal set; }
    }
}
