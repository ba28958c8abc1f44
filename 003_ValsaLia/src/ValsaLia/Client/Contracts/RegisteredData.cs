/*
 * A UserData with two more fields from registration: whether the email is active and the account's
 * creation time.
 */
using System;
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class RegisteredData : UserData
    {
        public bool EmailActive { get; internal set; }

        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset CreatedAt { get; internal set; }
    }
}
