using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Client.Contracts;
using ValsaLia.Client.Exceptions;
using ValsaLia.Entities;

namespace ValsaLia.Business.Services
{
	public class CampaignsService : ICampaignsService
	{
		private readonly ITriviaClient _triviaClient;
		private readonly IAuthenticationService _authenticationService;
		private readonly ISchedulerProvider _schedulerProvider;

		public CampaignsService(
			ITriviaClient triviaClient,
			IAuthenticationService authenticationService,
			ISchedulerProvider schedulerProvider)
		{
			// Fails at construction rather than on the first call when a dependency is missing.
			_triviaClient = triviaClient.Validation().NotNull(nameof(triviaClient));
			_authenticationService = authenticationService.Validation().NotNull(nameof(authenticationService));
			_schedulerProvider = schedulerProvider.Validation().NotNull(nameof(schedulerProvider));
		}

		/// <summary>
		/// Get the active campaign.
		/// </summary>
		/// <param name="ct">A cancellation token.</param>
		/// <returns><see cref="Campaign"/></returns>
		public async Task<Campaign> GetActiveCampaign(CancellationToken ct)
		{
			var data = await _triviaClient.GetCampaigns(ct);

			// Only the first active campaign is used. A missing response, missing list or empty
			// list all give null.
			return data?.Active?.FirstOrDefault().SelectOrDefault(c => c.ToCampaign());
		}

		/// <summary>
		/// Get the active campaign information with schedules.
		/// 1. Calls GetActiveCampaign.
		/// 2. If not null, will get the campaign schedule information.
		/// </summary>
		/// <param name="ct">A cancellation token.</param>
		/// <returns><see cref="Campaign"/></returns>
		public async Task<Campaign> GetActiveCampaignSchedules(CancellationToken ct)
		{
			var campaign = await GetActiveCampaign(ct);
			if (campaign != null)
			{
				var scheduler = await _schedulerProvider.GetTimeScheduler(ct, campaign);

				// Schedules are fetched only once the campaign has started by the provider's
				// clock. A future campaign is returned as listed, without schedule details.
				if (campaign.StartDate <= scheduler.Now)
				{
					// The campaign comes back from the schedules call, not the one read above, so
					// it is null when that call returns no data.
					return await GetSchedules(ct, campaign.Id);
				}

				return campaign;
			}

			return null;
		}

		/// <summary>
		/// Get inactive campaign information.
		/// </summary>
		/// <param name="ct">A cancellation token.</param>
		/// <returns><see cref="Campaign"/></returns>
		public async Task<Campaign[]> GetInactiveCampaigns(CancellationToken ct)
		{
			var data = await _triviaClient.GetCampaigns(ct);

			// Returns null, not an empty array, when the response or its inactive list is missing.
			return data?.Inactive?.Select(c => c.ToCampaign()).ToArray();
		}

		/// <summary>
		/// Gets the campaign schedule information.
		/// </summary>
		/// <param name="ct">A cancellation token.</param>
		/// <param name="campaignId">The campaign id</param>
		/// <returns><see cref="Campaign"/></returns>
		public async Task<Campaign> GetSchedules(CancellationToken ct, string campaignId)
		{
			var data = await _triviaClient.GetSchedules(ct, campaignId);

			return data?.ToCampaign();
		}

		/// <summary>
		/// Gets an event key.
		/// </summary>
		/// <param name="ct"><see cref="CancellationToken"/></param>
		/// <param name="event"><see cref="Event"/></param>
		/// <returns><see cref="EventKey"/></returns>
		public async Task<EventKey> GetEventKey(CancellationToken ct, Event @event)
		{
			var eventKeyData = await _triviaClient.GetEventKey(ct, @event);

			return eventKeyData?.ToEventKey();
		}

		/// <summary>
		/// Gets the leaderboard for a given campaign.
		/// </summary>
		/// <param name="ct">A <see cref="CancellationToken"/>.</param>
		/// <param name="campaignId">The campaign id.</param>
		/// <returns>The <see cref="LeaderboardItem"/>.</returns>
		public async Task<LeaderboardItem[]> GetLeaderboard(CancellationToken ct, string campaignId)
		{
			var userId = await _authenticationService.GetCurrentUserId(ct);

			LeaderboardData[] leaderboardData = null;

			/*
			 * Attempt 1: Attempt to use the user's id if the user is logged in.
			 * Attempt 2: Attempt to call again, but use nothing for the user id. Even if the user is logged in,
			 * it couldn't locate them in the leaderboard.
			 */
			try
			{
				// Any failure here, not only client errors, triggers the anonymous retry below. A
				// null userId means the first call already runs without an id, so the retry
				// repeats it.
				leaderboardData = await _triviaClient.GetCampaignLeaderboard(ct, campaignId, userId);
			}
			catch (Exception)
			{
				try
				{
					leaderboardData = await _triviaClient.GetCampaignLeaderboard(ct, campaignId, null);
				}
				catch (ValsaLiaClientException ex)
				{
					this.Log().WarnIfEnabled(() => "Could not retrieve leaderboard data", ex);
					return new LeaderboardItem[0];
				}
			}

			// Safe() turns a null leaderboard into an empty array, and each item gets the original
			// user id even when the fallback call asked without it.
			return leaderboardData
				.Safe()
				// ReSharper disable once AccessToModifiedClosure
				.Select(data => data.ToLeaderboardItem(userId))
				.ToArray();
		}
	}
}
