/*
 * Drives the full-screen contest UI from the contest service's stream of steps and reports user
 * actions back to that service. The constructor validates its dependencies, then starts four
 * subscriptions held in _subscriptions: step handling, back-button confirmation, time
 * synchronization on each activation, and campaign synchronization after a long suspension. The
 * public methods pass straight through to IContestService. A Preroll step shows the contest
 * sequence activity, and that activity's completion reports Postroll. Canceled and None steps
 * close the activity. Dispose ends the subscriptions and releases any pending popup.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Messaging;
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Contract.ApplicationState;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella.Services.Messaging;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using ValsaLia.Entities.Exceptions;
using ValsaLia.Presentation.Activities;
using ValsaLia.Presentation.Contracts;

namespace ValsaLia.Presentation.Services
{
	public class ContestSequenceService : IContestSequenceService, IDisposable
	{
		/// <summary>
		/// Name of the presenter whose last active activity is checked to find the contest
		/// sequence.
		/// </summary>
		private const string ContestSequencePresenterName = "FullscreenPresenter";
		/// <summary>
		/// An activation that arrives more than this long after the previous activation or
		/// deactivation triggers a campaign resynchronization.
		/// </summary>
		private static readonly TimeSpan CampaignResetDelay = TimeSpan.FromMinutes(10);

		private readonly IContestService _contestService;
		private readonly IViewActivitiesController _viewActivitiesController;
		private readonly IBackButtonManager _backButtonManager;
		private readonly IAsyncMessagingService _asyncMessagingService;
		private readonly Uno.UI.IResourcesService _resourcesService;
		private readonly velneNex.Umbrella.Services.Contract.ApplicationState.IApplicationStateService _applicationStateService;
		private readonly IScheduler _dispatcher;
		private readonly IScheduler _scheduler;
		private bool _isDisposed;

		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		/// <summary>
		/// Holds the handle of the latest scheduled cancellation popup. Assigning a new one
		/// disposes the previous handle.
		/// </summary>
		private readonly SerialDisposable _popups = new SerialDisposable();

		public ContestSequenceService(
			IContestService contestService,
			IViewActivitiesController viewActivitiesController,
			IBackButtonManager backButtonManager,
			IAsyncMessagingService asyncMessagingService,
			Uno.UI.IResourcesService resourcesService,
			velneNex.Umbrella.Services.Contract.ApplicationState.IApplicationStateService applicationStateService,
			IScheduler dispatcher,
			IScheduler scheduler)
		{
			_contestService = contestService.Validation().NotNull(nameof(contestService));
			_viewActivitiesController = viewActivitiesController.Validation().NotNull(nameof(viewActivitiesController));
			_backButtonManager = backButtonManager.Validation().NotNull(nameof(backButtonManager));
			_asyncMessagingService = asyncMessagingService.Validation().NotNull(nameof(asyncMessagingService));
			_resourcesService = resourcesService.Validation().NotNull(nameof(resourcesService));
			_applicationStateService = applicationStateService.Validation().NotNull(nameof(applicationStateService));
			_dispatcher = dispatcher.Validation().NotNull(nameof(dispatcher));
			_scheduler = scheduler.Validation().NotNull(nameof(scheduler));

			// The subscriptions start here, so every injected service must be usable when the
			// constructor runs.
			HandleCampaignLifecycle();
			HandleBackConfirmation();
			HandleApplicationResumed();
			SynchronizeCampaignOnResume();
		}

		public IObservable<ContestStepBase> GetAndObserveContestSequence()
		{
			return _contestService.GetAndObserveContestSequence();
		}

		public async Task StartCampaign(CancellationToken ct, Campaign campaign)
		{
			await _contestService.RegisterCurrentCampaign(ct, campaign);
		}

		public async Task EndVideo(CancellationToken ct)
		{
			await _contestService.NotifyStepEnded(ct, ContestState.Video);
		}

		public async Task AnswerQuestion(CancellationToken ct, PollAnswerChoice? answer)
		{
			await _contestService.NotifyStepEnded(ct, ContestState.Question, answer);
		}

		public async Task EndResults(CancellationToken ct)
		{
			await _contestService.NotifyStepEnded(ct, ContestState.Results);
		}

		private async Task TryDismissContest(CancellationToken ct)
		{
			// Takes the current top activity of the full-screen presenter. If another activity is
			// on top, nothing is completed. The contest activity is completed with a null result.
			var contestSequenceActivity = await GetAndObserveLastActiveContestSequenceActivity().FirstAsync(ct);
			if (IsContestSequenceActivity(contestSequenceActivity))
			{
				await contestSequenceActivity.Context.Complete(ct, null);
			}
		}

		private void HandleCampaignLifecycle()
		{
			// Errors from the stream or from step handling are logged. Under Rx rules an error
			// ends the subscription, so no later steps are handled.
			_contestService
				.GetAndObserveContestSequence()
				.SelectManyDisposePrevious((step, ct) => HandleContestStep(ct, step))
				.Subscribe(_ => { }, ex => this.Log().Error("Unable to handle contest sequence", ex))
				.DisposeWith(_subscriptions);
		}

		private void HandleBackConfirmation()
		{
			// The handler is active only while the contest sequence is the top activity of the
			// full-screen presenter. The confirmation dialog runs on the dispatcher.
			_backButtonManager
				.RegisterHandler(
					BackButtonHandlerPriority.AsyncMessaging,
					GetAndObserveLastActiveContestSequenceActivity()
						.Select(IsContestSequenceActivity),
					ConfirmBackNavigation,
					_dispatcher)
				.DisposeWith(_subscriptions);
		}

		private void HandleApplicationResumed()
		{
			_applicationStateService.Activated
				.SelectManyDisposePrevious((_, ct) => _contestService.SynchronizeTime(ct))
				.Subscribe(_ => { }, ex => this.Log().Error("Unable to synchronize time on application resumed", ex))
				.DisposeWith(_subscriptions);
		}

		private void SynchronizeCampaignOnResume()
		{
			// Activations map to true and deactivations to false. TimeInterval measures the time
			// since the previous event of either kind, or since subscription for the first event.
			// For example, a deactivation at minute 0 followed by an activation at minute 12 gives
			// an interval of 12, so a sync runs. An activation at minute 5 is skipped.
			Observable.Merge(
					_applicationStateService.Activated.Select(_ => true),
					_applicationStateService.Deactivated.Select(_ => false))
				.TimeInterval(_scheduler)
				.Where(time => time.Value && time.Interval > CampaignResetDelay)
				.SelectManyDisposePrevious((_, ct) => _contestService.SynchronizeCampaign(ct))
				.Subscribe(
					_ => { },
					ex => this.Log().Error("Unable to synchronize campaign after a long suspension of the app", ex))
				.DisposeWith(_subscriptions);
		}

		private async Task HandleContestStep(CancellationToken ct, ContestStepBase step)
		{
			// Any other state, such as Video, Question, Results or Postroll, does nothing here.
			switch (step.State)
			{
				case ContestState.Preroll:
					await InitiateContestSequence(ct);
					break;

				case ContestState.Canceled:
					// If Data is not an Exception, null is passed and no message is shown. The
					// activity is dismissed either way.
					await DisplayCanceledContestMessage(ct, step.Data as Exception);
					await TryDismissContest(ct);
					break;

				case ContestState.None:
					await TryDismissContest(ct);
					break;
			}
		}

		private async Task InitiateContestSequence(CancellationToken ct)
		{
			// Passes CancellationToken.None, so showing the activity is not aborted when a new
			// step cancels ct.
			var viewActivityInstance = await _viewActivitiesController.ShowContestSequence(CancellationToken.None);
			// When the activity completes, Postroll is reported using the callback's token. The
			// activity's result is ignored.
			viewActivityInstance.Context.Completion.RegisterCompleteCallback(
				(t, result) => CompleteCurrentContest(t)
			);
		}

		private async Task DisplayCanceledContestMessage(CancellationToken ct, Exception exception)
		{
			// Only a ContestCanceledException produces the message. Other exceptions, or null, are
			// silent.
			if (exception is ContestCanceledException)
			{
				var canceledCaption = _resourcesService.Get("ContestSequence_RoundCancelled_Title");
				var canceledText = _resourcesService.Get("ContestSequence_RoundCancelled_Text");

				// The popup is scheduled rather than awaited, so HandleContestStep goes on to
				// dismiss the contest without waiting for the user to press Ok.
				_popups.Disposable = Schedulers
					.Default
					.ScheduleTask((ct2, s) => _asyncMessagingService.Show(ct2, canceledCaption, canceledText, MessagingButton.Ok));
			}
		}

		private async Task CompleteCurrentContest(CancellationToken ct)
		{
			await _contestService.NotifyStepEnded(ct, ContestState.Postroll);
		}

		private async Task CancelCurrentContest(CancellationToken ct)
		{
			await _contestService.CancelContest(ct);
		}

		private IObservable<IViewActivityInstance> GetAndObserveLastActiveContestSequenceActivity()
		{
			return _viewActivitiesController.GetAndObserveLastActiveActivity(ContestSequencePresenterName);
		}

		private static bool IsContestSequenceActivity(IViewActivityInstance activityInstance)
		{
			// Null-safe: a null instance or a null activity yields false.
			return activityInstance?.Activity?.Name == "ContestSequence";
		}

		private async Task ConfirmBackNavigation(CancellationToken ct)
		{
			var caption = _resourcesService.Get("ContestSequence_BackConfirmation_Title");
			var text = _resourcesService.Get("ContestSequence_BackConfirmation_Text");

			// Only the Proceed button, which returns OK, cancels the contest and then navigates
			// back. Cancel leaves the contest in place.
			var closeResult = await _asyncMessagingService.Show(ct, caption, text, MessagingButton.Cancel, ProceedButton);

			if (closeResult == MessagingButtonResult.OK)
			{
				await CancelCurrentContest(ct);
				await _viewActivitiesController.RestorePrevious(ct);
			}
		}

		/// <summary>
		/// Builds a new button on each access, with its label read from resources.
		/// </summary>
		private MessagingButton ProceedButton
		{
			get
			{
				return new CustomMessagingButton(
					_resourcesService.Get("ContestSequence_ProceedWithBack"),
					MessagingButtonResult.OK,
					MessagingResult.Complete);
			}
		}

		/// <summary>
		/// A second call does nothing, because _isDisposed is set after the first call.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				if (disposing)
				{
					_subscriptions.SafeDispose();
					_popups.SafeDispose();
				}

				_isDisposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
		}
	}
}
