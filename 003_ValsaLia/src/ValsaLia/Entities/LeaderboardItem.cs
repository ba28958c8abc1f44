/*
 * An immutable leaderboard row holding a rank, a score, the user, a video and a flag marking the
 * current user.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using System;

namespace ValsaLia.Entities
{
	[Bindable]
	[Immutable]
	public class LeaderboardItem
	{
		/// <summary>
		/// isCurrentUser defaults to false, so rows for other users can omit it.
		/// </summary>
		public LeaderboardItem(int position, int score, UserDetails user, string video, bool isCurrentUser = false)
		{
			Position = position;
			Score = score;
			User = user;
			Video = video;
			IsCurrentUser = isCurrentUser;
		}

		public bool IsCurrentUser { get; }

		public UserDetails User { get; }

		public int Position { get; }

		public int Score { get; }

		public string Video { get; }

		/// <summary>
		/// The hash is the position alone. Equality uses Position, Score and User, so Video and
		/// IsCurrentUser do not affect it.
		/// </summary>
		public override int GetHashCode() => Position;

		private static readonly Func<LeaderboardItem, object[]> Fields = obj => new object[] { obj.Position, obj.Score, obj.User };

		public override bool Equals(object obj)
			=> this.Equality().Equal(obj, Fields);
	}
}
