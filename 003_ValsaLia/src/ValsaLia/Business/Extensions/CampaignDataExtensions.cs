/*
 * Maps a CampaignData contract into a Campaign entity and converts each nested event with the
 * campaign's id.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using System.Linq;
using static ValsaLia.Client.Constants;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class CampaignDataExtensions
	{
		public static Campaign ToCampaign(this CampaignData source)
		{
			// EndDate runs three days past ExpiresAt, and a null Events list becomes an empty
			// array.
			return new Campaign()
			{
				Name = source.Series,
				Id = source.CampaignId,
				StartDate = source.PublishAt,
				EndDate = source.ExpiresAt.AddDays(3),
				Reward = CampaignReward,
				Events = source.Events?.Select(@event => @event.ToEvent(source.CampaignId)).ToArray() ?? new Event[0]
			};
		}
	}
}
