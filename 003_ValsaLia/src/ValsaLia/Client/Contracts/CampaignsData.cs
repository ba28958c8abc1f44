/*
 * Groups campaigns into two arrays, active and inactive, as sent by the server.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class CampaignsData
    {
        public CampaignData[] Active { get; internal set; }

        public CampaignData[] Inactive { get; internal set; }
    }
}
