/*
 * Contract for analytics: setup, location, sign-up logging, and start and end notices for rounds
 * and campaigns.
 */
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Contracts
{
    public interface ITriviaAnalyticsService
    {
        /// <summary>
        /// Initialize and SetLocation take only a token; the other members each carry the user,
        /// contest or campaign they report.
        /// </summary>
        Task Initialize(CancellationToken ct);

        Task SetLocation(CancellationToken ct);

        Task LogSignUp(CancellationToken ct, UserDetails userDetails);

        Task NotifyRoundStarted(CancellationToken ct, ContestEntry contest);

        Task NotifyRoundEnded(CancellationToken ct, ContestEntry contest);

        Task NotifyCampaignStarted(CancellationToken ct, Campaign campaign);

        Task NotifyCampaignEnded(CancellationToken ct, Campaign campaign);
    }
}
