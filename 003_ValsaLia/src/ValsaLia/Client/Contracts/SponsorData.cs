/*
 * Describes a sponsor by id, name, description, and banner and logo URLs.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class SponsorData
    {
        public string SponsorId { get; internal set; }

        public string BannerUrl { get; internal set; }

        public string Description { get; internal set; }

        public string LogoUrl { get; internal set; }

        public string Name { get; internal set; }
    }
}
