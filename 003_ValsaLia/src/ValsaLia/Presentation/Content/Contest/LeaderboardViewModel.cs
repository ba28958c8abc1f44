using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Presentation.Light;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Light.Extensions;
using ValsaLia.Entities;
using static ValsaLia.Client.Constants;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Query.Cache;
using ValsaLia.Business.Contracts;
using velneNex.Umbrella.Extensions;
using ValsaLia.Presentation.Extensions;
using ValsaLia.Business.Extensions;

#if XAMARIN_IOS
using UIKit;
#elif XAMARIN_ANDROID
using Android.Content;
#endif

namespace ValsaLia.Presentation.Content.Contest
{
    [Bindable]
    public partial class LeaderboardViewModel : ViewModelBase
    {
        #region Services

        private ICampaignsService _campaignsService;

        #endregion

        public LeaderboardViewModel()
        {
            this.Build(b => b
                .DefineTitle("Title_Leaderboard")
                .Services(sb => sb
                    .Resolve(out _campaignsService)
                )
                .Properties(
                    pb => pb
                        .AttachAvvm("Leaderboard",
                            GetLeaderboard
                        )
                )
            );
        }

        private async Task<LeaderboardItem[]> GetLeaderboard(CancellationToken ct)
        {
            var leaderboard =  await _campaignsService.GetMostRecentLeaderboard(ct);
            return OrderLeaderboard(leaderboard);
        }

        private LeaderboardItem[] OrderLeaderboard(LeaderboardItem[] leaderboard)
        {
            return leaderboard.OrderBy(i => !i.IsCurrentUser).ThenBy(i => i.Position).ToArray();
        }
    }
}
