/*
 * Describes a device: its id, whether it is active, and a private key held as an array of strings.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class DeviceData
    {
        public string DeviceId { get; internal set; }

        public bool Active { get; internal set; }

        public string[] PrivateKey { get; internal set; }
    }
}
