/*
 * Contract that drives a contest for a registered campaign, publishing the next contest and the
 * sequence of contest steps, and taking step-end reports.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Contracts
{
    public interface IContestService
    {
        Task RegisterCurrentCampaign(CancellationToken ct, Campaign campaign);

        IObservable<ContestEntry> GetAndObserveNextContest();

        IObservable<ContestStepBase> GetAndObserveContestSequence();

        /// <summary>
        /// TData is generic, so each ContestState can report its own kind of result data with its
        /// end.
        /// </summary>
        Task NotifyStepEnded<TData>(CancellationToken ct, ContestState state, TData data);

        Task CancelContest(CancellationToken ct);

        Task SynchronizeTime(CancellationToken ct);

        Task SynchronizeCampaign(CancellationToken ct);
    }
}
