/*
 * Finds the most recent finished campaign among the service's inactive campaigns and loads that
 * campaign's leaderboard.
 */
using velneNex.Umbrella.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using velneNex.Umbrella;
using ValsaLia.Entities;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ApplicationFramework.Extensions;

namespace ValsaLia.Business.Extensions
{
	public static class CampaignsServiceExtensions
	{
		public static async Task<Campaign> GetPreviousCampaign(this ICampaignsService service, CancellationToken ct)
		{
			//most recent one
			var previousCampaigns = await service.GetInactiveCampaigns(ct);
			// The latest EndDate wins, and a null or empty list gives null.
			return previousCampaigns?.OrderByDescending(campaign => campaign.EndDate).FirstOrDefault();
		}

		public static async Task<LeaderboardItem[]> GetMostRecentLeaderboard(this ICampaignsService service, CancellationToken ct)
		{
			//most recent one
			var previousCampaign = await GetPreviousCampaign(service, ct);
			// With no previous campaign, the leaderboard request is skipped and an empty array is
			// returned.
			return previousCampaign == null ? new LeaderboardItem[0] : await service.GetLeaderboard(ct, previousCampaign.Id);

		}
	}
}
