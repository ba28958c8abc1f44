/*
 * Builds the play screen for one campaign by turning reactive service streams into bound
 * properties and commands: the next contest, its date, a per-second countdown, and demo-mode
 * state. The constructor's Build call resolves the services into the private fields that the
 * property lambdas later read. ObserveNextContest and ObserveNextContestDate check the sign-in
 * state on each emission, and the countdown, demo button text and flags are all derived from those
 * two streams. Equality and hashing depend only on Campaign.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Entities;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using ValsaLia.Business.Contracts;
using static ValsaLia.Client.Constants;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using ValsaLia.Presentation.Activities;
using System.Reactive.Threading.Tasks;
using ApplicationFramework.Extensions;
using ValsaLia.Business.Extensions;

namespace ValsaLia.Presentation.Content.Contest
{
	public class PlayViewModel : ViewModelBase
	{
		/// <summary>
		/// Equals compares only Campaign, so two instances with the same campaign but different
		/// Events arrays are equal.
		/// </summary>
		private static readonly Func<PlayViewModel, object[]> Fields = obj => new object[] { obj.Campaign };

		private IContestService _contestService;
		private IEventService _eventService;
		private ISchedulerProvider _schedulerProvider;
		private IAuthenticationService _authenticationService;
		private IDemoService _demoService;
		private IBrowser _browser;

		public PlayViewModel(Campaign campaign, CampaignItemViewModel[] events)
		{
			Campaign = campaign;
			Events = events;

			Build(vmb =>
				vmb
					.Services(sb =>
						sb
							.Resolve(out _contestService)
							.Resolve(out _eventService)
							.Resolve(out _schedulerProvider)
							.Resolve(out _authenticationService)
							.Resolve(out _demoService)
							.Resolve(out _browser))
					.Properties(pb =>
						pb
							.AttachUserCommand<CampaignItemViewModel>(
								"ShowEvent",
								async (ev, ct) => await ExecuteShowEvent(ct, ev))
							.Attach(
								"HasNextEvent",
								() => ObserveNextContest().Select(contest => contest?.Event != null))
							.Attach(
								"IsNextContestNonEvent",
								() => ObserveNextContest().Select(contest => contest != null && contest.Event == null).StartWith(false))
							.Attach(
								"NextContest",
								() => ObserveNextContest())
							.Attach(
								"NextContestDate",
								() => ObserveNextContestDate())
							.Attach(
								"NextContestCountdown",
								() => ObserveNextContestCountdown(campaign))
							.AttachUserCommand(
								"ShowClues",
								async ct => await _browser.NavigateToAsync(ct, ExternalBrowserDestinations.Clues))
							.Attach(
								"IsDemoMode",
								() => _demoService.GetAndObserveIsDemo())
							.Attach(
								"StartNextRound",
								() => _demoService.GetAndObserveCanGetNextDemoRound(),
								async ct => await _demoService.NotifyGetNextDemoRound(ct))
							.Attach(
								"DemoModeButtonContent",
								() => GetAndObserveDemoButtonContent())));
		}

		public Campaign Campaign { get; }
		public CampaignItemViewModel[] Events { get; }
		public bool HasEvents => Events?.Length > 0;

		private async Task ExecuteShowEvent(CancellationToken ct, CampaignItemViewModel ev)
		{
		}

		/// <summary>
		/// Emits null instead of the contest while signed out, so bound properties fall back to
		/// their empty state.
		/// </summary>
		private IObservable<ContestEntry> ObserveNextContest()
			=> _contestService
				.GetAndObserveNextContest()
				.SelectMany(async (c, ct) => await IsAuthenticated(ct) ? c : null);

		/// <summary>
		/// Takes only the first value of the sign-in stream for each check, so an emission is
		/// filtered by the sign-in state at that moment. A later sign-in or sign-out has no effect
		/// until the contest stream emits again.
		/// </summary>
		private Task<bool> IsAuthenticated(CancellationToken ct)
			=> _authenticationService
				.GetAndObserveIsAuthenticated()
				.FirstAsync(ct);

		/// <summary>
		/// Unlike ObserveNextContest, a null date produces no emission at all. A null can come from
		/// the service or from being signed out, and in either case the bound date keeps its
		/// previous value.
		/// </summary>
		private IObservable<DateTimeOffset?> ObserveNextContestDate()
			=> _contestService
				.GetAndObserveNextContestDate()
				.SelectMany(async (c, ct) => await IsAuthenticated(ct) ? c : null)
				.SelectMany(c => c != null
					? Observable.Return(c, Schedulers.Default)
					: Observable.Empty<DateTimeOffset?>(Schedulers.Default));

		/// <summary>
		/// DeferAsync fetches the campaign's time scheduler separately for each subscriber. When
		/// the activity is inactive, the date is replaced with null. Each new date or activity
		/// change disposes the running countdown before starting the next one, which ticks every
		/// second on that scheduler.
		/// </summary>
		private IObservable<CountdownInfo> ObserveNextContestCountdown(Campaign campaign)
			=> Observable.DeferAsync(
				async ct =>
				{
					var timeScheduler = await _schedulerProvider.GetTimeScheduler(ct, campaign);

					return ObserveNextContestDate()
						.CombineLatest(
							this.GetAndObserveIsActivityActive(),
							(date, isActive) => !isActive ? default(DateTimeOffset?) : date)
						.SelectManyDisposePrevious(date => Schedulers.Default.ObserveCountdownInfoTo(date, TimeSpan.FromSeconds(1), timeScheduler));
				});

		/// <summary>
		/// Each new event cancels the previous download-percentage subscription. A percentage of
		/// 99.99 or more counts as finished: 99.995 gives "Start Demo", and 42.5 gives "Loading...
		/// 42.5%", formatted with the invariant culture.
		/// </summary>
		private IObservable<string> GetAndObserveDemoButtonContent()
			=> ObserveNextContest()
				.Select(contestEntry => contestEntry?.Event)
				.Trim()
				.SelectManyDisposePrevious(@event =>
					_eventService
						.GetAndObserveDownloadPercentage(@event))
				.Select(percentage =>
					percentage >= 99.99
					? "Start Demo"
					: "Loading... {0}%".InvariantCultureFormat(percentage));

		/// <summary>
		/// A null campaign hashes to 0. Hashing only Campaign stays consistent with Equals.
		/// </summary>
		public override int GetHashCode()
			=> Campaign?.GetHashCode() ?? 0;

		public override bool Equals(object obj)
			=> this.Equality().Equal(obj, Fields);
	}
}
