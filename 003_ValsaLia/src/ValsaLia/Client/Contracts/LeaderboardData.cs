/*
 * One leaderboard entry: the campaign, the user, a scope string, the user's rank and points, and a
 * video string.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class LeaderboardData
    {
        public string CampaignId { get; internal set; }
        public UserData User { get; internal set; }
        public string Scope { get; internal set; }
        public int Rank { get; internal set; }
        public int Points { get; internal set; }
        public string Video { get; internal set; }
    }

}
