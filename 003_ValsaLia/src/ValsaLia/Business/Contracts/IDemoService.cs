/*
 * Contract for demo mode: observes whether demo is on, its campaign, and whether a next demo round
 * can be fetched.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Contracts
{
	public interface IDemoService
	{
        IObservable<bool> GetAndObserveCanGetNextDemoRound();

        IObservable<bool> GetAndObserveIsDemo();
        
        IObservable<Campaign> GetAndObserveDemoCampaign();

        Task<bool> GetIsEnabled(CancellationToken ct);

        /// <summary>
        /// The system time is nullable, so an update can run without a known time.
        /// </summary>
        Task Update(CancellationToken ct, DateTimeOffset? systime);

        Task NotifyGetNextDemoRound(CancellationToken ct);

        /// <summary>
        /// Resolves to the EventContent for the given contest once the demo starts.
        /// </summary>
        Task<EventContent> WaitForDemoToStart(CancellationToken ct, ContestEntry contest);
    }
}
