/*
 * Holds an IV string and a Key string returned for an event.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class EventKeyData
    {
        public string IV { get; internal set; }

        public string Key { get; internal set; }
    }
}
