/*
 * Maps a leaderboard row to a LeaderboardItem. The row counts as the current user's when the user
 * ids match, and a missing User with no currentUserId also matches.
 */
using velneNex.Umbrella.Extensions;
using static ValsaLia.Client.Constants;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class LeaderboardDataExtensions
	{
		public static LeaderboardItem ToLeaderboardItem(this LeaderboardData data, string currentUserId = null)
		{
			return new LeaderboardItem(data.Rank, data.Points, data.User?.ToUserDetails(), data.Video, isCurrentUser: data.User?.UserId == currentUserId);
		}
	}
}
