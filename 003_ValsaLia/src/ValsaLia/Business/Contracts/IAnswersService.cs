/*
 * Contract for recording a user's poll answers for an event, reading back the stored answers, and
 * watching the posting of those answers step by step.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Contracts
{
    public interface IAnswersService
    {
        Task RegisterAnswer(CancellationToken ct, Event @event, PollAnswer pollAnswer);

        Task<PollAnswer[]> GetRegisteredAnswers(CancellationToken ct, Event @event);

        /// <summary>
        /// The time span is passed through with the event; ITriviaClient.PostAnswers takes a
        /// parameter of the same name.
        /// </summary>
        IObservable<AnswersPostingStep> GetAndObserveAnswersPostingStep(Event @event, TimeSpan activationMsgTimeLapse);
    }
}
