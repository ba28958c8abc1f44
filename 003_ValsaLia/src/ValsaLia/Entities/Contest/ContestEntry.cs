/*
 * An immutable step of a contest timeline that ties a campaign id and a start time to an optional
 * event and round number. It is built either from an event or as an empty placeholder from a
 * campaign.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using System;

namespace ValsaLia.Entities.Contest
{
	[Bindable]
	[Immutable]
	public class ContestEntry
	{
		/// <summary>
		/// The placeholder uses the campaign's EndDate as its StartDate and leaves Event null and
		/// Round at 0.
		/// </summary>
		public static ContestEntry CreateEmptyEntry(Campaign campaign) => new ContestEntry(campaign.Id, campaign.EndDate);

		private ContestEntry(string campaignId, DateTimeOffset? startDate)
		{
			CampaignId = campaignId;
			StartDate = startDate;
		}

		/// <summary>
		/// A null event yields a null CampaignId and a null StartDate instead of throwing.
		/// </summary>
		public ContestEntry(Event @event, int round)
			: this(@event?.CampaignId, @event?.PublishAt)
		{
			Event = @event;
			Round = round;
		}

		public DateTimeOffset? StartDate { get; }

		public string CampaignId { get; }

		public Event Event { get; }

		public int Round { get; }

		/// <summary>
		/// The hash depends only on Event, while equality also compares Round, StartDate and
		/// CampaignId.
		/// </summary>
		public override int GetHashCode() => Event?.GetHashCode() ?? 0;

		private static readonly Func<ContestEntry, object[]> Fields = obj => new object[] { obj.Event, obj.Round, obj.StartDate, obj.CampaignId };

		public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);
	}
}
