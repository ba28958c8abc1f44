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
using velneNex.Umbrella.Services.Contract.ApplicationState;
using velneNex.Umbrella.Services.Contract.Settings;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Contracts;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using velneNex.Umbrella.Extensions;
using ValsaLia.Presentation.Extensions;
using System.Collections.Immutable;
using ValsaLia.Business.Extensions;

#if XAMARIN_IOS
using UIKit;
#elif XAMARIN_ANDROID
using Android.Content;
#endif

namespace ValsaLia.Presentation.Content.Contest
{
    [Windows.UI.Xaml.Data.Bindable]
    [Bindable]
    public partial class ContestViewModel : ViewModelBase
    {
        #region Services

        private ICampaignsService _campaignsService;
        private IContestService _contestService;
        private IContestSequenceService _contestSequenceService;
        private IApplicationStateService _applicationStateService;
        private ISettingsService<string> _settingsService;
        private IDemoService _demoService;
        private ISchedulerProvider _schedulerProvider;
        private IBrowser _browser;

        #endregion

        public ContestViewModel()
        {
            this.Build(b => b
                .DefineTitle("Title_Main")
                .Services(sb => sb
                    .Resolve(out _campaignsService)
                    .Resolve(out _contestService)
                    .Resolve(out _contestSequenceService)
                    .Resolve(out _applicationStateService)
                    .Resolve(out _settingsService)
                    .Resolve(out _demoService)
                    .Resolve(out _schedulerProvider)
                    .Resolve(out _browser)
                )
                .Properties(
                    pb => pb
                        .AttachAvvm("CurrentContest", avb => avb
                            .Execute(ct => GetCurrentContest(ct))
                            .RefreshTrigger(() => _contestService
                                .GetAndObserveCampaignChanged()
                                .Skip(1) // We do the first refresh with above RefreshTrigger()
                            )
                            .RefreshTrigger(() => _demoService
                                .GetAndObserveIsDemo()
                                .DistinctUntilChanged()
                                .Skip(1) // We do the first refresh with above RefreshTrigger()
                                .SelectUnit()
                            )
                            .RefreshTrigger(() => _applicationStateService
                                .GetAndObserveNetworkIsAvailable()
                                .WhereTrue()
                                .Skip(1) // We do the first refresh with above RefreshTrigger()
                                .SelectUnit()
                            )
                             .RefreshTrigger(() => ObserveCampaignStart())
                            .NoCache()
                            .ClearOnRemove()
                            .IsEmptySelector(vm => vm?.Campaign == null)
                        )
                        .AttachAvvm("PreviousContest", avb => avb
                            .Execute(ct => GetPreviousContest(ct))
                            .RefreshTrigger(() => _contestService
                                .GetAndObserveCampaignChanged()
                                .Skip(1) // We do the first refresh with above RefreshTrigger()
                            )
                            .IsEmptySelector(vm => vm.Leaderboard.Length == 0)
                        )
                        .Attach("CampaignReward", () => CampaignReward)
                        .Attach("MainContestSelected", () => true)
                        .AttachUserCommand("ShowClues",
                             ct => _browser.NavigateToAsync(ct, ExternalBrowserDestinations.Clues))
                )
            );
        }

        // This is an observable of the DynamicProperty UnpublishedCampaignTrigger
        // which when triggered will notice the newly started campaign and resolve
        // CurrentCampaign to be the new campaign with the correct IsSequenceStarted
        // value.
        private IObservable<Unit> ObserveCampaignStart()
        {
            return _schedulerProvider
                .Defer(timeScheduler =>
                    UnpublishedCampaignTrigger.Value
                    .SelectMany((Campaign campaign) =>
                         Observable
                           .Timer(campaign.StartDate, timeScheduler)
                       )
                      ).SelectUnit();
        }

        private IDynamicProperty<Campaign> UnpublishedCampaignTrigger =>
            this.GetProperty<Campaign>();

        private async Task<PlayViewModel> GetCurrentContest(CancellationToken ct)
        {
            var campaign = await GetAndStartCampaign(ct);

            return CreatePlayViewModel(campaign);
        }

        private async Task<PreviousContestViewModel> GetPreviousContest(CancellationToken ct)
        {
            var previousCampaign = await _campaignsService.GetPreviousCampaign(ct);
            var leaderboard = new LeaderboardItem[0];
            if (previousCampaign != null)
            {
                leaderboard = await _campaignsService.GetLeaderboard(ct, previousCampaign.Id);
            }
            return CreatePreviousContestViewModel(previousCampaign, leaderboard);

        }

        private async Task<Campaign> GetAndStartCampaign(CancellationToken ct)
        {
            var isDemo = await _demoService.GetIsEnabled(ct);
            Campaign campaign;

            if (isDemo)
            {
                campaign = await _demoService.GetDemoCampaign(ct);
            }
            else
            {
                campaign = await _campaignsService.GetActiveCampaignSchedules(ct);

                if(campaign != null)
                {
                    if (campaign.Events ==null || !campaign.Events.Any())
                    {
                        UnpublishedCampaignTrigger.Value.OnNext(campaign);
                        campaign = null;
                    }
                }
            }

            if (campaign != null)
            {
                await _contestSequenceService.StartCampaign(ct, campaign);
            }

            return campaign;
        }

        private PlayViewModel CreatePlayViewModel(Campaign campaign)
        {
            if (campaign != null)
            {
                var events = campaign?.Events
                             .Select(e =>
                                this.CreateItemViewModel(() => new CampaignItemViewModel(e))
                               )
                             .ToArray();

                return this.CreateItemViewModel(() => new PlayViewModel(campaign, events));
            }
            else
            {
                return null;
            }
        }

        private PreviousContestViewModel CreatePreviousContestViewModel(Campaign campaign, LeaderboardItem[] leaderboard)
        {
            return this.CreateItemViewModel(() => new PreviousContestViewModel(campaign, leaderboard));
        }
    }
}
