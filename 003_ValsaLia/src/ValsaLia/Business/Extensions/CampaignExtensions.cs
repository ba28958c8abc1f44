/*
 * Helpers over a Campaign. They find its earliest event, copy it with a new event list, and pick
 * the user's next upcoming contest after asking the settings service which events are already
 * completed.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Contract.Settings;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Extensions
{
	public static class CampaignExtensions
	{
		public static Event GetFirstEvent(this Campaign campaign)
		{
			if (campaign == null) return null;
			var events = campaign.Events;
			if (events == null) return null;

			// The earliest PublishAt comes first, and an empty array yields null.
			return events.OrderBy(e => e.PublishAt).FirstOrDefault();
		}

		public static Campaign WithEvents(this Campaign campaign, Event[] events)
		{
			campaign.Validation().NotNull(nameof(campaign));

			// Returns a new Campaign and leaves the input unchanged; every other field is copied
			// across.
			return new Campaign()
			{
				Id = campaign.Id,
				Name = campaign.Name,
				Reward = campaign.Reward,
				StartDate = campaign.StartDate,
				EndDate = campaign.EndDate,
				Events = events
			};
		}

		public async static Task<ContestEntry> GetNextContest(this Campaign campaign, CancellationToken ct, ISettingsService<string> settingsService, string userId, Func<DateTimeOffset> currentTimeProvider)
		{
			// Contest numbers are 1-based in PublishAt order, so three events give entries 1, 2
			// and 3.
			var contests = campaign?.Events.OrderBy(e => e.PublishAt).Select((@event, index) => new ContestEntry(@event, index + 1)).ToArray();

			string[] completedEventIds = new string[0];

			if (campaign != null)
			{
				//filtering for contests not completed
				completedEventIds = await settingsService.GetCompletedEventIds(ct, userId, campaign.Id);
			}

			// Picks the first contest in that order that is not completed and starts after the
			// current time. The result is null when none qualify or the campaign is null.
			return contests?.FirstOrDefault(contest => !completedEventIds.Contains(contest.Event.Id) && contest.StartDate > currentTimeProvider());
		}
	}
}
