/*
 * Carries platform and version details for a device: the current version string and a second
 * version string named VersionKill.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class DeviceSupportData
    {
        public string DeviceId { get; internal set; }
        public string Platform { get; internal set; }

        public string VersionCurrent { get; internal set; }
        public string VersionKill { get; internal set; }


    }


}
