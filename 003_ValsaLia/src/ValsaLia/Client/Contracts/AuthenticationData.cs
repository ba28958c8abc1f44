/*
 * Holds a login result: access token, key strings, last access time, and the device and user it
 * belongs to. Equality and hashing look only at the access token.
 */
using System;
using Newtonsoft.Json;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class AuthenticationData
    {
        /// <summary>
        /// Null, so comparing a result against NotAuthenticated is the same as a null check.
        /// </summary>
        public static readonly AuthenticationData NotAuthenticated = null;

        public string AccessToken { get; internal set; }

        public string[] PrivateKey { get; internal set; }

        [CustomDeserializer(typeof(UnixTimestampMillisecondsSerializer))]
        public DateTimeOffset LastAccess { get; internal set; }

        public DeviceData Device { get; internal set; }

        public UserData User { get; internal set; }

        /// <summary>
        /// Only AccessToken is listed, so two instances with the same token are equal even when
        /// device, user or times differ.
        /// </summary>
        private static readonly Func<AuthenticationData, object[]> Fields =
            obj => new object[] { obj.AccessToken };

        public override int GetHashCode()
        {
            // Kept in step with Equals by hashing the same single field; a null token hashes to 0.
            return this.AccessToken?.GetHashCode() ?? 0;
        }

        public override bool Equals(object obj)
        {
            return this.Equality().Equal(obj, Fields);
        }
    }

}
