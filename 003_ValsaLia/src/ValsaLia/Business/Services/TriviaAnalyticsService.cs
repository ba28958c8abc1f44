/*
 * Sends trivia analytics events and keeps the bookkeeping they need. Each distinct sign-in runs a
 * setup pass. That pass logs the device location and reconciles the active campaign with the
 * campaign id stored in settings. On the first completed pass only, it also starts logging
 * throttled navigation changes. Rounds are timed with per-contest stopwatches that
 * NotifyRoundStarted creates and NotifyRoundEnded removes and reports, and all subscriptions are
 * held in one CompositeDisposable that Dispose releases.
 */
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Services.Contract.Analytics;
using velneNex.Umbrella.Services.Location;
using velneNex.Umbrella.Services.Contract.Settings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using velneNex.Umbrella.Presentation.Activities;
using System.Device.Location;

namespace ValsaLia.Business.Services
{
	public class TriviaAnalyticsService : ITriviaAnalyticsService, IDisposable
	{
		private readonly IAnalyticsService _localyticsService;
		private readonly ILocationServiceEx _locationServiceEx;
		private readonly IViewActivitiesController _activitiesController;
		private readonly IAuthenticationService _authenticationService;
		private readonly ISettingsService<string> _settingsService;
		private readonly ICampaignsService _campaignsService;

		/// <summary>
		/// Set after the first finished setup pass, so the navigation subscription is made once
		/// rather than once per sign-in.
		/// </summary>
		private bool _initialized;
		private bool _disposed;
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		/// <summary>
		/// Keyed by contest entry, this holds running timers between the start and end
		/// notifications of a round.
		/// </summary>
		private readonly Dictionary<ContestEntry, Stopwatch> _stopwatches = new Dictionary<ContestEntry, Stopwatch>();

		public TriviaAnalyticsService(IAnalyticsService localyticsService, ILocationServiceEx locationServiceEx, IViewActivitiesController activitiesController, IAuthenticationService authenticationService, ISettingsService<string> settingsService, ICampaignsService campaignsService)
		{
			_localyticsService = localyticsService.Validation().NotNull("localyticsService");
			_locationServiceEx = locationServiceEx.Validation().NotNull("locationServiceEx");
			_activitiesController = activitiesController.Validation().NotNull("activitiesController");
			_authenticationService = authenticationService.Validation().NotNull("authenticationService");
			_settingsService = settingsService.Validation().NotNull("settingsService");
			_campaignsService = campaignsService.Validation().NotNull("campaignsService");
		}

		public async Task Initialize(CancellationToken ct)
		{
			// Each new authenticated signal runs a fresh setup pass with its own token; the
			// subscription outlives Initialize, which only wires it up.
			_authenticationService.GetAndObserveSuccessfulDistinctAuthentication()
				.SelectManyDisposePrevious(async (_, ct2) => await InitializeInternal(ct2))
				.Subscribe(_ => { }, ex => this.Log().Error("Failed to observe successful authentication for localytics service", ex))
				.DisposeWith(_subscriptions);
		}

		private async Task InitializeInternal(CancellationToken ct)
		{
			await SetLocation(ct);

			var activeCampaign = await _campaignsService.GetActiveCampaignSchedules(ct);
			if (activeCampaign != null)
			{
				await NotifyCampaignStarted(ct, activeCampaign);
			}

			// If an earlier pass threw before reaching this point, the flag is still false, so a
			// later pass will subscribe.
			if (_initialized == false)
			{
				_activitiesController.GetAndObserveStack(200)
					.Select(stack => stack.Stack.LastOrDefault())
					.Where(activity => activity != null)
					.Throttle(TimeSpan.FromMilliseconds(500), Schedulers.Default)
					.SelectMany(async (activity, ct2) => await HandleCurrentActivityMetric(ct2, activity))
					.Subscribe(_ => { }, ex => this.Log().Error("Failed to observe navigation for localytics service", ex))
					.DisposeWith(_subscriptions);
			}

			_initialized = true;
		}

		public async Task SetLocation(CancellationToken ct)
		{
			var position = await _locationServiceEx.GetValidLocation(ct);
			// When no valid position is returned, the null-conditional skips the rest of the chain
			// and nothing is logged.
			position
				?.Location
				.Maybe(geoCoordinate =>
					{
						_localyticsService.LogLocation(geoCoordinate.Latitude, geoCoordinate.Longitude, (float)geoCoordinate.HorizontalAccuracy);
					});
		}


		public async Task LogSignUp(CancellationToken ct, UserDetails userDetails)
		{
			_localyticsService.LogSignUp(userDetails);
		}

		public async Task NotifyRoundStarted(CancellationToken ct, ContestEntry contest)
		{
			_stopwatches.FindOrCreate(contest, () => Stopwatch.StartNew());
		}

		public async Task NotifyRoundEnded(CancellationToken ct, ContestEntry contest)
		{
			// A round that was never started, or has already ended, yields no stopwatch, so
			// nothing is logged.
			var stopWatch = _stopwatches.GetValueOrDefaultAndRemove(contest);
			if (stopWatch != null)
			{
				_localyticsService.LogRoundCompleted(stopWatch.Elapsed, contest);
			}
		}

		public async Task NotifyCampaignStarted(CancellationToken ct, Campaign campaign)
		{
			if (campaign != null)
			{
				var currentCampaignId = await _settingsService.GetCurrentCampaignId(ct);
				// Only a different stored id ends the previous campaign; for example, stored "A"
				// and new "B" fetches A's schedules, ends A, then stores "B".
				if (currentCampaignId != null && currentCampaignId != campaign.Id)
				{
					try
					{
						var currentCampaign = await _campaignsService.GetSchedules(ct, currentCampaignId);
						await NotifyCampaignEnded(ct, currentCampaign);
					}
					catch (Exception e)
					{
						// A failed schedule lookup is logged and swallowed, so the new campaign id
						// is still stored below.
						this.Log().Error(
							"Error while trying to access the schedule of this campaign. This will likely happen while in demo mode",
							e);
					}
				}

				await _settingsService.SetCurrentCampaignId(ct, campaign.Id);
			}
		}

		public async Task NotifyCampaignEnded(CancellationToken ct, Campaign campaign)
		{
			var userCompletedEvents = await _settingsService.GetCompletedEventIdsPerUser(ct, campaign.Id);
			var totalEventsCount = campaign.Events.Count();

			// Each user gets one completion log, so 3 of 10 events completed logs (id, 3, 10), and
			// then that user's completed list for the campaign is cleared.
			foreach (var userId in userCompletedEvents.Keys)
			{
				var userCompletedEventsCount = userCompletedEvents[userId].Count();
				_localyticsService.LogCampaignCompleted(campaign.Id, userCompletedEventsCount, totalEventsCount);

				await _settingsService.ClearCompletedEvents(ct, userId, campaign.Id);
			}

			// Clearing the stored id means the next campaign started is not treated as a change
			// from an earlier one.
			await _settingsService.SetCurrentCampaignId(ct, null);
		}

		private async Task<Unit> HandleCurrentActivityMetric(CancellationToken ct, IViewActivityInstance currentActivity)
		{
			_localyticsService.LogNavigation(((IActivity)currentActivity.Activity).Name).Send();

			// Returns Unit so the SelectMany projection has a value to emit.
			return Unit.Default;
		}

		protected virtual void Dispose(bool disposing)
		{
			// This guard makes repeated Dispose calls no-ops.
			if (!_disposed)
			{
				if (disposing)
				{
					_subscriptions.SafeDispose();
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
