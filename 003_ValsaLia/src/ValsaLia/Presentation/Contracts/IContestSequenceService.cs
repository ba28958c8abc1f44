/*
 * Presentation contract that starts a campaign and moves the contest along: ending the video,
 * answering, ending results, and observing the steps.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;
using ValsaLia.Presentation.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Presentation.Contracts
{
    public interface IContestSequenceService
    {
        IObservable<ContestStepBase> GetAndObserveContestSequence();

        Task StartCampaign(CancellationToken ct, Campaign campaign);

        Task EndVideo(CancellationToken ct);

        /// <summary>
        /// The choice is nullable, so a question can end with no answer given.
        /// </summary>
        Task AnswerQuestion(CancellationToken ct, PollAnswerChoice? answer);

        Task EndResults(CancellationToken ct);
    }
}
