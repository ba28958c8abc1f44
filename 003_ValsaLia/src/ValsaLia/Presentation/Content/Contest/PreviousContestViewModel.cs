/*
 * Shows a finished contest's leaderboard, picks out the winner and the current user's entry, and
 * offers commands to open the leaderboard activity or an external link. The browser service is
 * resolved during Build, before either command can run. Equality compares both the campaign and
 * the leaderboard, while the hash uses only the campaign.
 */
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using ValsaLia.Entities;
using ValsaLia.Presentation.Activities;
using System;
using System.Reactive.Threading.Tasks;
using System.Linq;

namespace ValsaLia.Presentation.Content.Contest
{
	public class PreviousContestViewModel : ViewModelBase
	{
		private static readonly Func<PreviousContestViewModel, object[]> Fields = obj => new object[] { obj.Campaign, obj.Leaderboard };

		private IBrowser _browser;

		public PreviousContestViewModel(Campaign campaign, LeaderboardItem[] leaderboard)
		{
			Campaign = campaign;
			Leaderboard = leaderboard;

			// If no entry has position 1, Winner is null; if several do, the first one in array
			// order is used. CurrentUser is chosen the same way.
			Winner = leaderboard.Safe().FirstOrDefault(i => i.Position == 1);
			CurrentUser = leaderboard.Safe().FirstOrDefault(i => i.IsCurrentUser);

			Build(vmb =>
				vmb
					.Services(sb => sb.Resolve(out _browser))
					.Properties(pb => pb
						.AttachUserCommand(@"ToLeaderboard", async ct => await this.Activities().ShowLeaderboard(ct))
						.AttachUserCommand<string>(@"ToBrowser", async (url, ct) => await ShowBrowser(ct, url))));
		}

		/// <summary>
		/// new Uri(url) throws for a relative or malformed string, so only absolute URLs can be
		/// opened.
		/// </summary>
		private async Task ShowBrowser(CancellationToken ct, string url)
			=> await _browser.NavigateToAsync(ct, new Uri(url));


		public Campaign Campaign { get; }
		public LeaderboardItem[] Leaderboard { get; }
		public LeaderboardItem Winner { get; }
		public LeaderboardItem CurrentUser { get; }

		/// <summary>
		/// Instances with the same campaign but different leaderboards share a hash; Equals still
		/// tells them apart.
		/// </summary>
		public override int GetHashCode()
			=> Campaign?.GetHashCode() ?? 0;

		public override bool Equals(object obj)
			=> this.Equality().Equal(obj, Fields);
	}
}
