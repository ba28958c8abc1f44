/*
 * Contract for reading campaigns: the active one, past inactive ones, schedules by campaign id, an
 * event's key and a campaign's leaderboard.
 */
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface ICampaignsService
    {
        Task<Campaign> GetActiveCampaign(CancellationToken ct);

        Task<Campaign> GetActiveCampaignSchedules(CancellationToken ct);

        Task<Campaign[]> GetInactiveCampaigns(CancellationToken ct);

        /// <summary>
        /// Takes a campaign id, unlike the two active-campaign getters, which take only a token.
        /// </summary>
        Task<Campaign> GetSchedules(CancellationToken ct, string campaignId);

        Task<EventKey> GetEventKey(CancellationToken ct, Event @event);

        Task<LeaderboardItem[]> GetLeaderboard(CancellationToken ct, string campaignId);
    }
}
