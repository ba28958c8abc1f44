/*
 * Runs a campaign's contests one after another and publishes each stage (preroll, video, question,
 * results, confirmation, postroll, canceled, none) as a step on a sequence that replays its latest
 * value to late subscribers. A new, distinct campaign item starts StartCampaign and disposes the
 * previous run, and a logout clears the item. Each contest advances only when the consumer calls
 * NotifyStepEnded for the step it is showing, so a step end sent before the service starts waiting
 * for it is lost. CancelContest stops only the contest now running, and the campaign then moves on
 * or retries it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Services.Contract.Settings;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using ValsaLia.Entities.Exceptions;

namespace ValsaLia.Business.Services
{
	public class ContestService : IContestService, IDisposable
	{
		/// <summary>
		/// The upcoming contest entry, set to null when a campaign run finishes; SynchronizeTime
		/// reads its current value.
		/// </summary>
		private readonly ISubject<ContestEntry> _nextContestSubject;
		/// <summary>
		/// The current campaign item; each distinct value restarts the campaign loop, and
		/// SynchronizeCampaign reads its current value.
		/// </summary>
		private readonly ISubject<CampaignItem> _currentCampaignSubject;
		private readonly ISubject<ContestStepBase> _contestSequenceSubject;
		/// <summary>
		/// A plain subject: a step end reaches only waiters already subscribed, unlike the
		/// replaying subjects above.
		/// </summary>
		private readonly ISubject<ContestStepBase> _stepEndedSubject;
		private readonly ISubject<Unit> _contestCancellationSubject;
		/// <summary>
		/// Holds the cancel subscription of the running contest; assigning a new one disposes the
		/// old, so a cancel reaches only the newest contest.
		/// </summary>
		private readonly SerialDisposable _contestCancellationDisposable = new SerialDisposable();

		private readonly IEventService _eventService;
		private readonly IAnswersService _answerService;
		private readonly IAuthenticationService _authenticationService;
		private readonly ISettingsService<string> _settingsService;
		private readonly ITriviaAnalyticsService _analyticsService;
		private readonly IDemoService _demoService;
		private readonly ISchedulerProvider _schedulerProvider;
		private readonly IScheduler _scheduler;

		/// <summary>
		/// The preroll step is published this long before a contest's start date, and the same
		/// offset decides whether a cancel counts as the user leaving.
		/// </summary>
		private static readonly TimeSpan PrerollDuration = TimeSpan.FromSeconds(10.499);
		private static readonly TimeSpan QuestionDuration = TimeSpan.FromSeconds(30);

		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		private bool _disposed;

		public ContestService(IEventService eventService, IAnswersService answerService, IAuthenticationService authenticationService, ISettingsService<string> settingsService, ITriviaAnalyticsService analyticsService, IDemoService demoService, ISchedulerProvider schedulerProvider, IScheduler scheduler)
		{
			_nextContestSubject = new ReplayOneSubject<ContestEntry>(scheduler, ReplayOneSubjectMode.WithInternalStore).DisposeWith(_subscriptions);
			_currentCampaignSubject = new ReplayOneSubject<CampaignItem>(scheduler, ReplayOneSubjectMode.WithInternalStore).DisposeWith(_subscriptions);
			_contestSequenceSubject = new ReplayOneSubject<ContestStepBase>(scheduler, ReplayOneSubjectMode.WithInternalStore).DisposeWith(_subscriptions);
			_stepEndedSubject = new Subject<ContestStepBase>().DisposeWith(_subscriptions);
			_contestCancellationSubject = new Subject<Unit>().DisposeWith(_subscriptions);

			_eventService = eventService.Validation().NotNull(nameof(eventService));
			_answerService = answerService.Validation().NotNull(nameof(answerService));
			_authenticationService = authenticationService.Validation().NotNull(nameof(authenticationService));
			_settingsService = settingsService.Validation().NotNull(nameof(settingsService));
			_analyticsService = analyticsService.Validation().NotNull(nameof(analyticsService));
			_demoService = demoService.Validation().NotNull(nameof(demoService));
			_schedulerProvider = schedulerProvider.Validation().NotNull(nameof(schedulerProvider));
			_scheduler = scheduler.Validation().NotNull(nameof(scheduler));

			// Subscribed last, after every field the handlers use has been assigned.
			HandleCampaignChanged();
			HandleLogout();
		}

		public async Task RegisterCurrentCampaign(CancellationToken ct, Campaign campaign)
		{
			// The time refresh finishes before the campaign is emitted, so the campaign run starts
			// after it.
			await _schedulerProvider.TryRefreshTime(ct, campaign);
			_currentCampaignSubject.OnNext(new CampaignItem(campaign));
		}

		/// <summary>
		/// Consecutive equal entries are suppressed, so subscribers see each entry change once.
		/// </summary>
		public IObservable<ContestEntry> GetAndObserveNextContest() => _nextContestSubject.DistinctUntilChanged();

		public IObservable<ContestStepBase> GetAndObserveContestSequence() => _contestSequenceSubject;

		/// <summary>
		/// Contains no await, so it runs synchronously: the step end reaches any current waiter
		/// before this returns, and a postroll end also resets the sequence to None.
		/// </summary>
		public async Task NotifyStepEnded<TData>(CancellationToken ct, ContestState state, TData data)
		{
			_stepEndedSubject.OnNext(CreateContestStep(state, data));
			if (state == ContestState.Postroll)
			{
				ResetContestSequence();
			}
		}

		/// <summary>
		/// If no contest has subscribed a cancel handler yet, this signal reaches no one and is
		/// dropped.
		/// </summary>
		public async Task CancelContest(CancellationToken ct) => _contestCancellationSubject.OnNext();

		public async Task SynchronizeTime(CancellationToken ct)
		{
			// The entry may be null after a campaign ends, or an entry without an event, so both
			// are checked before refreshing.
			var currentContest = await GetAndObserveNextContest().FirstAsync(ct);
			if (currentContest?.Event != null)
			{
				await _schedulerProvider.RefreshTime(ct, currentContest.Event);
			}
		}

		public async Task SynchronizeCampaign(CancellationToken ct)
		{
			var item = await _currentCampaignSubject.FirstAsync(ct);

			// An updated copy of the current campaign item, to force the campaign to be considered as 'changed' (the item
			// emitted before keeps its state to be compared with)
			_currentCampaignSubject.OnNext(item.Update());
		}

		private void HandleCampaignChanged()
		{
			// When a new distinct item arrives, the previous StartCampaign run is disposed; a null
			// item (from logout) starts a run with a null campaign.
			_currentCampaignSubject
				.DistinctUntilChanged()
				.SelectManyDisposePrevious((i, ct) => StartCampaign(ct, i?.Campaign))
				.Subscribe(
					_ => { },
					ex => this.Log().Error("Failed to start campaign", ex))
				.DisposeWith(_subscriptions);
		}

		private void HandleLogout()
		{
			// Skip(1) drops the first value, so only a later change to false clears the campaign.
			_authenticationService.GetAndObserveIsAuthenticated()
				.DistinctUntilChanged()
				.Skip(1) // Ignore first change
				.WhereFalse()
				.Do(_ => _currentCampaignSubject.OnNext(null))
				.Subscribe(
					_ => { },
					ex => this.Log().Error("Failed to clear ongoing campaign on logout", ex))
				.DisposeWith(_subscriptions);
		}

		/// <summary>
		/// Never throws: campaign-level failures are logged as a warning and the sequence is reset,
		/// and the finally block always clears the next contest.
		/// </summary>
		private async Task<Unit> StartCampaign(CancellationToken ct, Campaign campaign)
		{
			try
			{
				await _analyticsService.NotifyCampaignStarted(ct, campaign);

				var timeScheduler = await _schedulerProvider.GetTimeScheduler(ct, campaign);
				var userId = await _authenticationService.GetCurrentUserId(ct);
				var contest = await campaign.GetNextContest(ct, _settingsService, userId, () => timeScheduler.Now);

				while (contest != null)
				{
					_nextContestSubject.OnNext(contest);
					// The entry is emitted before this check, so subscribers see the contest even
					// when the campaign was just cancelled.
					ct.ThrowIfCancellationRequested();

					try
					{
						// Linked to the campaign token, so cancelling the campaign stops the
						// contest too, while a user cancel stops only this contest.
						var contestCancellationToken = CreateContestCancellationToken(ct);
						await RunContest(contestCancellationToken, contest, timeScheduler);
					}
					catch (Exception ex)
					{
						this.Log().Error($"Contest {contest.Event.Id} has been interrupted", new ContestException(contest.Event, ex.Message, ex));

						// Retry the contest if it hasn't expired yet, unless the user left it once its preroll had begun (a cancel
						// before that comes from the previous round's screen, still shown)
						var isLeftByUser = ex is OperationCanceledException && !ct.IsCancellationRequested && timeScheduler.Now >= contest.StartDate - PrerollDuration;
						// Retrying skips the completion record below and runs the same contest
						// again.
						if (contest.Event.PublishAt > timeScheduler.Now && !isLeftByUser)
						{
							continue;
						}

						PublishCanceledStep(ex);
					}

					// Every contest that ran to the end, or failed without a retry, is recorded as
					// completed before the next one is looked up.
					await _settingsService.AddCompletedEventId(ct, contest.Event.Id, userId, campaign.Id);
					await _eventService.NotifyEventEnded(ct, contest.Event);

					contest = await campaign.GetNextContest(ct, _settingsService, userId, () => timeScheduler.Now);
					// Runs before the loop emits the new contest, so it refreshes time from the
					// entry emitted last.
					await SynchronizeTime(ct);
				}

				// Reached when no contest is left.
				await WaitForCampaignEnd(ct, campaign, timeScheduler);
			}
			catch (Exception ex)
			{
				// Returns consumers to the None step if the run failed in the middle of a contest.
				ResetContestSequence();

				if (this.Log().IsWarnEnabled)
				{
					this.Log().Warn($"Campaign {campaign?.Id} has ended unexpectedly", ex);
				}
			}
			finally
			{
				_nextContestSubject.OnNext(null);
			}

			return Unit.Default;
		}

		private CancellationToken CreateContestCancellationToken(CancellationToken campaignCancellationToken)
		{
			var contestCancellationSource = CancellationTokenSource.CreateLinkedTokenSource(campaignCancellationToken);

			// The subscription publishes the canceled step before cancelling the token, so
			// consumers see Canceled before the contest code observes the cancellation.
			_contestCancellationDisposable.Disposable = _contestCancellationSubject
				.Subscribe(
					_ =>
					{
						PublishCanceledStep(new ContestCanceledException("User canceled the current contest"));
						contestCancellationSource.Cancel();
					},
					ex => this.Log().Error("Couldn't cancel the current contest", ex));

			return contestCancellationSource.Token;
		}

		private async Task WaitForCampaignEnd(CancellationToken ct, Campaign campaign, IScheduler timeScheduler)
		{
			// A null campaign returns at once; otherwise an empty entry is shown until the end
			// date, measured on the campaign's time scheduler.
			if (campaign != null)
			{
				_nextContestSubject.OnNext(ContestEntry.CreateEmptyEntry(campaign));
				await _analyticsService.NotifyCampaignEnded(ct, campaign);

				await Observable
					.Timer(campaign.EndDate, timeScheduler)
					.FirstAsync(ct);
			}
		}

		/// <summary>
		/// Each stage waits on the previous one; the video and postroll stages end only after the
		/// consumer calls NotifyStepEnded with Video, and demo results only after Results.
		/// </summary>
		public async Task RunContest(CancellationToken ct, ContestEntry contest, IScheduler timeScheduler)
		{
			var @event = contest.Event;
			var isDemo = await _demoService.GetIsEnabled(ct);

			var content = await WaitForEventStart(ct, contest, isDemo, timeScheduler);

			await PlayContestVideo(ct, contest, content);
			await PublishQuestions(ct, contest, content, timeScheduler);
			var elapsed = await PlayPostrollVideo(ct, @event, content, isDemo);
			await PublishContestResults(ct, @event, isDemo);
			await AnswersConfirmation(ct, @event, elapsed);
			PublishPostrollMessage(@event, content);
		}

		private async Task<EventContent> WaitForEventStart(CancellationToken ct, ContestEntry contest, bool isDemo, IScheduler timeScheduler)
		{
			EventContent eventContent;

			if (isDemo)
			{
				// Demo mode ignores the scheduled start: the preroll is published right away and
				// the contest starts 10.499 s later.
				eventContent = await _demoService.WaitForDemoToStart(ct, contest);
				await ObserveEventStart(timeScheduler.Now.Add(PrerollDuration), contest.Round, timeScheduler)
					.FirstAsync(ct);
			}
			else
			{
				var eventStartDate = contest.StartDate.Value;
				// CombineLatest emits only when both the start timer has fired and event
				// information has arrived, whichever comes later; only the information is kept.
				eventContent = await ObserveEventStart(eventStartDate, contest.Round, timeScheduler)
					.CombineLatest(
						_eventService.GetAndObserveEventInformation(contest.Event, _scheduler),
						(_, tarball) => tarball)
					.FirstAsync(ct);
			}

			// Null content cannot be played, so the contest is canceled and the campaign loop
			// decides whether to retry it.
			if (eventContent == null)
			{
				throw new ContestCanceledException("Couldn't retrieve contest data in time to start");
			}

			return eventContent;
		}

		private async Task PlayContestVideo(CancellationToken ct, ContestEntry contest, EventContent content)
		{
			await _analyticsService.NotifyRoundStarted(ct, contest);

			PublishVideoStep(content.PrimaryMedia);
			await WaitForStepEnded(ct, ContestState.Video);
		}

		private async Task PublishQuestions(CancellationToken ct, ContestEntry contest, EventContent content, IScheduler timeScheduler)
		{
			var @event = contest.Event;
			var manifest = content.EventManifest;

			// Polls run in manifest order; each one gets a 30 s window, measured on the time
			// scheduler.
			foreach (var poll in manifest.Polls)
			{
				// Reset for each poll
				ValsaLia.Entities.PollAnswerChoice? chosenAnswer = null;
				var answerDuration = QuestionDuration;

				try
				{
					ct.ThrowIfCancellationRequested();

					var pollExpirationDate = timeScheduler.Now + QuestionDuration;
					this.PublishQuestionStep(poll, pollExpirationDate);

					// The stopwatch measures real elapsed time; GetPollAnswer stops it when an
					// answer or the timeout arrives.
					var stopwatch = Stopwatch.StartNew();
					chosenAnswer = await GetPollAnswer(ct, pollExpirationDate, () => stopwatch.Stop(), timeScheduler);
					// When a choice was made its measured time is used, otherwise the full
					// question duration.
					answerDuration = chosenAnswer.SelectOrDefault(c => stopwatch.Elapsed, QuestionDuration);
				}
				catch (Exception exception)
				{
					// A failed poll is only logged; an answer, possibly with no choice, is still
					// registered below.
					this.Log().Error("An error occcurred during the poll", exception);
				}

				// Adjust time for rendering poll answer
				answerDuration = (answerDuration > QuestionDuration) ? QuestionDuration : answerDuration;

				// Both the device clock and the time-scheduler clock are stored with the answer.
				var pollAnswer = new PollAnswer(poll.PollId, chosenAnswer, answerDuration, DateTimeOffset.Now, timeScheduler.Now);
				await _answerService.RegisterAnswer(ct, @event, pollAnswer);
			}

			await _analyticsService.NotifyRoundEnded(ct, contest);
		}

		/// <summary>
		/// Returns how long the postroll video played, or 30 s when there is none;
		/// AnswersConfirmation uses this as the time lapse for answer posting.
		/// </summary>
		private async Task<TimeSpan> PlayPostrollVideo(CancellationToken ct, Event @event, EventContent content, bool isDemo)
		{
			Stopwatch postrollStopwatch = null;
			var postrollVideo = content.SecondaryMedia;
			if (postrollVideo != null)
			{
				postrollStopwatch = Stopwatch.StartNew();
				PublishVideoStep(postrollVideo);

				await WaitForStepEnded(ct, ContestState.Video);
				postrollStopwatch.Stop();
			}

			return postrollStopwatch?.Elapsed ?? TimeSpan.FromSeconds(30);
		}

		private async Task AnswersConfirmation(CancellationToken ct, Event @event, TimeSpan activationMsgTimeLapse)
		{
			// Wait for confirmation before closing that event
			await _answerService.GetAndObserveAnswersPostingStep(@event, activationMsgTimeLapse)
				.TakeWhileWithLast(step => !step.IsFinal())
				.Do(state => PublishAnswersStep(state))
				.Where(step => step.IsFinal())
				.Delay(TimeSpan.FromSeconds(2), _scheduler)
				.FirstAsync(ct);
		}

		private void PublishPostrollMessage(Event @event, EventContent content)
		{
			var cta = content.EventManifest.ActivationCta;
			var ctaUrl = content.EventManifest.ActivationCtaUrl;
			// A postroll is shown only when both the call-to-action text and an absolute URL
			// exist; otherwise the sequence returns to None here.
			if (cta.HasValue() && ctaUrl?.AbsoluteUri != null)
			{
				var postroll = new ContestPostroll(@event, cta, ctaUrl);
				PublishPostrollStep(postroll);
			}
			else
			{
				ResetContestSequence();
			}
		}

		private async Task PublishContestResults(CancellationToken ct, Event @event, bool isDemo)
		{
			// Outside demo mode no results step is published and nothing is awaited.
			if (isDemo)
			{
				var pollAnswers = await _answerService.GetRegisteredAnswers(ct, @event);
				PublishResultsStep(pollAnswers);

				await WaitForStepEnded(ct, ContestState.Results);
			}
		}

		private void ResetContestSequence()
		{
			_contestSequenceSubject.OnNext(CreateContestStep<object>(ContestState.None));
		}

		private void PublishPrerollStep(DateTimeOffset eventStartDate, int roundNumber)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Preroll, roundNumber, eventStartDate)
			);
		}

		private void PublishVideoStep(string source)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Video, source)
			);
		}

		private void PublishQuestionStep(Poll poll, DateTimeOffset pollExpirationDate)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Question,
					poll.ToContestQuestion(),
					pollExpirationDate
				)
			);
		}

		private void PublishResultsStep(PollAnswer[] pollAnswers)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Results, pollAnswers)
			);
		}

		private void PublishAnswersStep(AnswersPostingStep step)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Confirmation, step)
			);
		}

		private void PublishPostrollStep(ContestPostroll postroll)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Postroll, postroll)
			);
		}

		private void PublishCanceledStep(Exception exception)
		{
			_contestSequenceSubject.OnNext(
				CreateContestStep(ContestState.Canceled, exception)
			);
		}

		/// <summary>
		/// Wraps any payload with its state and optional expiration into the step type carried by
		/// the sequence.
		/// </summary>
		private static ContestStepBase CreateContestStep<TData>(ContestState state, TData data = default(TData), DateTimeOffset? expirationDate = null)
		{
			return new ContestStep<TData>(state, data, expirationDate);
		}

		private async Task<object> WaitForStepEnded(CancellationToken ct, ContestState endedState)
		{
			// Only step ends sent after this subscribes are seen, because the ended subject does
			// not replay.
			return await ObserveEndStepData<object>(endedState)
				.FirstAsync(ct);
		}

		private IObservable<T> ObserveEndStepData<T>(ContestState state)
		{
			return _stepEndedSubject
				.Where(step => step.State == state)
				.Select(step => (T)step.Data);
		}

		private IObservable<Unit> ObserveEventStart(DateTimeOffset eventStartDate, int roundNumber, IScheduler timeScheduler)
		{
			// A timer given a past date fires immediately, so joining late publishes the preroll
			// at once and, if the start date has passed, starts at once.
			return Observable
				.Timer(eventStartDate - PrerollDuration, timeScheduler)
				.Do(_ => PublishPrerollStep(eventStartDate, roundNumber))
				.SelectManyDisposePrevious(_ => Observable.Timer(eventStartDate, timeScheduler))
				.SelectUnit();
		}

		private async Task<PollAnswerChoice?> GetPollAnswer(CancellationToken ct, DateTimeOffset pollExpirationDate, Action onAnswered, IScheduler timeScheduler)
		{
			// Wait for an answer or until the end of the poll
			return await ObserveEndStepData<PollAnswerChoice?>(ContestState.Question)
				.Amb(Observable.Timer(pollExpirationDate, timeScheduler).Select(_ => default(PollAnswerChoice?)))
				.Do(_ => onAnswered())
				.FirstAsync(ct);
		}

		#region Internal Types

		/// <summary>
		/// Equality covers the campaign and a toggled flag; the hash uses only the campaign, which
		/// stays consistent because equal items share a campaign.
		/// </summary>
		private class CampaignItem
		{
			public CampaignItem(Campaign campaign)
			{
				Campaign = campaign;
			}

			public Campaign Campaign { get; }

			private bool _forceChanged;

			public CampaignItem Update()
			{
				// Each Update flips the flag relative to this item, e.g. false to true, so it
				// differs from the item emitted just before.
				return new CampaignItem(Campaign) { _forceChanged = !_forceChanged };
			}

			public override int GetHashCode() => Campaign?.GetHashCode() ?? 0;

			public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);

			private static readonly Func<CampaignItem, object[]> Fields =
				obj => new object[]
				{
					obj.Campaign,
					obj._forceChanged
				};
		}

		#endregion

		/// <summary>
		/// Disposing the subscriptions also disposes the subjects registered with them in the
		/// constructor; repeated calls do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					_subscriptions.SafeDispose();
					_contestCancellationDisposable.SafeDispose();
				}

				_disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
	}
}
