/*
 * Returns when a password reset was sent, read from Unix epoch milliseconds.
 */
using System;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;
using Newtonsoft.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class PasswordResetRequestData
    {
        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset PasswordResetSentAt { get; internal set; }
    }
}
