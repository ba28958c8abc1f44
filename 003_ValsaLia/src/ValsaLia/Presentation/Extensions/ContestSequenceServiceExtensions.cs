/*
 * Derives state-specific streams from the contest sequence observable. Most methods filter the
 * sequence by one ContestState and cast the item's Data payload to the type that state carries.
 * The countdown methods use the scheduler provider's Defer to get a time scheduler, then count
 * down to each matching item's expiration date. The video-start and contest-state streams map
 * every item instead of filtering.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Contracts;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using ValsaLia.Business.Extensions;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Concurrency;
using ApplicationFramework.Extensions;

namespace ValsaLia.Presentation.Extensions
{
	public static class ContestSequenceServiceExtensions
	{
		public static IObservable<TimeSpan?> GetAndObservePrerollCountdown(this IContestSequenceService service, ISchedulerProvider schedulerProvider)
		{
			return schedulerProvider.Defer(timeScheduler =>
				service.GetAndObserveCountdown(ContestState.Preroll, timeScheduler)
			);
		}

		public static IObservable<TimeSpan?> GetAndObserveQuestionCountdown(this IContestSequenceService service, ISchedulerProvider schedulerProvider)
		{
			return schedulerProvider.Defer(timeScheduler =>
				service.GetAndObserveCountdown(ContestState.Question, timeScheduler)
			);
		}

		/// <summary>
		/// Each new matching item disposes the countdown of the previous one, so only the latest
		/// expiration date is counted toward, ticking once per second.
		/// </summary>
		private static IObservable<TimeSpan?> GetAndObserveCountdown(this IContestSequenceService service, ContestState state, IScheduler timeScheduler)
		{
			return service.GetAndObserveContestSequence()
				.Where(s => s.State == state)
				.SelectManyDisposePrevious(d => Schedulers.Default.ObserveCountdownTo(d.ExpirationDate, TimeSpan.FromSeconds(1), timeScheduler));
		}

		/// <summary>
		/// This emits a value for every item, true or false, so subscribers also learn when the
		/// video state ends.
		/// </summary>
		public static IObservable<bool> GetAndObserveShouldStartVideo(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Select(s => s.State == ContestState.Video);
		}

		/// <summary>
		/// The as-cast yields null instead of throwing when Data is not a ContestQuestion.
		/// </summary>
		public static IObservable<ContestQuestion> GetAndObserveQuestion(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Where(s => s.State == ContestState.Question)
				.Select(s => s.Data as ContestQuestion);
		}

		public static IObservable<PollAnswer[]> GetAndObserveResults(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
			   .Where(s => s.State == ContestState.Results)
			   .Select(s => s.Data as PollAnswer[]);
		}

		/// <summary>
		/// Unlike the as-casts, this direct cast throws, ending the stream with an error, if a
		/// Confirmation item's Data is not an AnswersPostingStep.
		/// </summary>
		public static IObservable<AnswersPostingStep> GetAndObserveAnswersPostingStep(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Where(s => s.State == ContestState.Confirmation)
				.Select(s => (AnswersPostingStep)s.Data);
		}

		/// <summary>
		/// Null custom data becomes an empty string, so subscribers never receive null.
		/// </summary>
		public static IObservable<string> GetAndObserveAnswersPostingStepCustomData(this IContestSequenceService service)
		{
			return service.GetAndObserveAnswersPostingStep()
				.Select(step => step.CustomData ?? string.Empty);
		}

		public static IObservable<ContestPostroll> GetAndObservePostroll(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Where(s => s.State == ContestState.Postroll)
				.Select(s => s.Data as ContestPostroll);
		}

		public static IObservable<string> GetAndObserveVideoSource(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Where(s => s.State == ContestState.Video)
				.Select(s => s.Data as string);
		}

		/// <summary>
		/// The round number is read from the Preroll item's Data, and the unboxing cast throws if
		/// Data is not an int.
		/// </summary>
		public static IObservable<int> GetAndObserveRoundNumber(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Where(s => s.State == ContestState.Preroll)
				.Select(s => (int)s.Data);
		}

		public static IObservable<ContestState> GetAndObserveContestState(this IContestSequenceService service)
		{
			return service.GetAndObserveContestSequence()
				.Select(s => s.State);
		}
	}
}
