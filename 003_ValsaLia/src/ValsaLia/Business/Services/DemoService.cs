/*
 * Runs a demo mode in which the system time setting is overridden and moved forward by this
 * service. The demo and authentication flags are combined. When both are true, Start loads a
 * campaign, turns the systime override on and begins a one-second loop that advances
 * _currentSystime. When either turns false, Stop turns the override off and ends that loop.
 * WaitForDemoToStart holds a contest until its publish time or a next-round request, then jumps
 * the systime there through Update, which also resyncs the scheduler provider.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Services.Contract.Settings;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Client;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Services
{
	public class DemoService : IDemoService, IDisposable
	{
		private static readonly TimeSpan RefreshTime = TimeSpan.FromSeconds(1);

		private readonly ISettingsService<string> _settingsService;

		private readonly ICampaignsService _campaignsService;
		private readonly IAuthenticationService _authenticationService;
		private readonly IEventService _eventService;
		private readonly ISchedulerProvider _schedulerProvider;

		private readonly IScheduler _scheduler;

		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		/// <summary>
		/// Holds the running tick loop; assigning a new value disposes the previous loop, so at
		/// most one loop runs.
		/// </summary>
		private readonly SerialDisposable _demoRunDisposable = new SerialDisposable();

		private readonly ISubject<bool> _canGetNextDemoRoundSubject;
		private readonly ISubject<Unit> _getNextDemoRoundSubject;
		private readonly ISubject<Campaign> _campaignSubject;

		/// <summary>
		/// Last systime pushed by Update; the tick loop adds RefreshTime to it on each enabled
		/// tick.
		/// </summary>
		private DateTimeOffset _currentSystime = Constants.Settings.DefaultSystime;

		private bool _disposed;

		public DemoService(
			ISettingsService<string> settingsService,
			ICampaignsService campaignsService,
			IAuthenticationService authenticationService,
			IEventService eventService,
			ISchedulerProvider schedulerProvider,
			IScheduler scheduler)
		{
			_settingsService = settingsService.Validation().NotNull("settingsService");
			_campaignsService = campaignsService.Validation().NotNull("campaignsService");
			_authenticationService = authenticationService.Validation().NotNull("authenticationService");
			_eventService = eventService.Validation().NotNull("eventService");
			_schedulerProvider = schedulerProvider.Validation().NotNull("schedulerProvider");
			_scheduler = scheduler.Validation().NotNull("scheduler");

			_canGetNextDemoRoundSubject = new ReplayOneSubject<bool>(scheduler).DisposeWith(_subscriptions);
			_getNextDemoRoundSubject = new Subject<Unit>().DisposeWith(_subscriptions);
			_campaignSubject = new ReplayOneSubject<Campaign>(scheduler).DisposeWith(_subscriptions);

			HandleDemoModeStart();
		}

		private void HandleDemoModeStart()
		{
			// Demo mode runs only while both flags are true. DistinctUntilChanged keeps repeated
			// equal values from calling Start or Stop again. Each new value goes to
			// SelectManyDisposePrevious, which supplies the ct given to Start or Stop.
			GetAndObserveIsDemo()
				.CombineLatest(_authenticationService.GetAndObserveIsAuthenticated(), (isDemo, isAuthenticated) => isDemo && isAuthenticated)
				.DistinctUntilChanged()
				.SelectManyDisposePrevious((start, ct) => start ? Start(ct) : Stop(ct))
				.Subscribe(_ => { }, ex => this.Log().Error("Could not start or stop demo mode", ex))
				.DisposeWith(_subscriptions);
		}

		private async Task Start(CancellationToken ct)
		{
			// The replayed campaign is reused unless it is null; only then are the active campaign
			// schedules fetched and published.
			var campaign = await _campaignSubject.FirstAsync(ct)
				?? await GetDemoCampaign(ct);

			await _settingsService.SetUseSystime(ct, true);
			await this.Update(ct, campaign);

			// The first tick is due at _scheduler.Now and later ones follow every second. A tick
			// advances the time only when GetIsEnabled returns true. For example, starting from T,
			// three enabled ticks set the systime to T+3s.
			_demoRunDisposable.Disposable = Observable
				.Timer(_scheduler.Now, RefreshTime, _scheduler)
				.SelectManyDisposePrevious((_, ct2) => GetIsEnabled(ct2))
				.WhereTrue()
				.SelectManyDisposePrevious(async (_, ct2) => _settingsService.SetSystime(ct2, _currentSystime += RefreshTime))
				.Subscribe(_ => { }, ex => this.Log().Error("An error occurred while starting demo mode", ex));
		}

		private async Task Stop(CancellationToken ct)
		{
			await _settingsService.SetUseSystime(ct, false);

			// Setting null disposes the tick loop started by Start.
			_demoRunDisposable.Disposable = null;
		}

		/// <summary>
		/// A null systime falls back to the default. _currentSystime changes only after the setting
		/// is written and the scheduler time is refreshed, so a failure in either call leaves it
		/// unchanged.
		/// </summary>
		public async Task Update(CancellationToken ct, DateTimeOffset? systime)
		{
			var systimeValue = systime ?? Constants.Settings.DefaultSystime;
			this.Log().DebugIfEnabled(() => "Updating _currentSystime to {0}".InvariantCultureFormat(systimeValue));

			await _settingsService.SetSystime(ct, systimeValue);
			await _schedulerProvider.RefreshTime(ct, null);

			_currentSystime = systimeValue;
		}

		public IObservable<bool> GetAndObserveCanGetNextDemoRound() => _canGetNextDemoRoundSubject;

		/// <summary>
		/// Emits a single false, so HandleDemoModeStart sees false from this source.
		/// </summary>
		public IObservable<bool> GetAndObserveIsDemo() => Observable.Return(false, Schedulers.Default);

		public IObservable<Campaign> GetAndObserveDemoCampaign() => _campaignSubject.Trim();

		public async Task<bool> GetIsEnabled(CancellationToken ct) => false;

		/// <summary>
		/// The systime override is switched off before the schedules are fetched.
		/// </summary>
		private async Task<Campaign> GetDemoCampaign(CancellationToken ct)
		{
			await _settingsService.SetUseSystime(ct, false);

			var campaign = await _campaignsService.GetActiveCampaignSchedules(ct);

			_campaignSubject.OnNext(campaign);

			return campaign;
		}

		public async Task NotifyGetNextDemoRound(CancellationToken ct) => _getNextDemoRoundSubject.OnNext();

		/// <summary>
		/// After the event information is loaded, next-round requests are signalled as allowed. Amb
		/// waits for whichever comes first: a NotifyGetNextDemoRound call or PublishAt on the time
		/// scheduler. The flag is then cleared and the systime jumps to PublishAt.
		/// </summary>
		public async Task<EventContent> WaitForDemoToStart(CancellationToken ct, ContestEntry contest)
		{
			var timeScheduler = await _schedulerProvider.GetTimeScheduler(ct);

			var eventContent = await _eventService
				.GetAndObserveEventInformation(contest.Event, timeScheduler)
				.Trim()
				.FirstAsync(ct);

			_canGetNextDemoRoundSubject.OnNext(true);

			await _getNextDemoRoundSubject
				.Amb(Observable.Timer(contest.Event.PublishAt, timeScheduler).SelectUnit())
				.FirstAsync(ct);

			_canGetNextDemoRoundSubject.OnNext(false);

			await Update(ct, contest.Event.PublishAt);

			return eventContent;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					// The tick loop is disposed before the subjects and the mode subscription.
					_demoRunDisposable.SafeDispose();
					_subscriptions.SafeDispose();
				}

				_disposed = true;
			}
		}

		public void Dispose() => Dispose(true);
	}
}
