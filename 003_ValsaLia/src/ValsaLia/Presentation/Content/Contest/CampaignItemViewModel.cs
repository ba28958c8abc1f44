/*
 * Shows one event as a campaign list item whose State property is recomputed each time the contest
 * service's next-contest stream emits. The State factory reads _contestService, so it depends on
 * Build resolving that service in its Services step.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using System;
using ValsaLia.Business.Contracts;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using System.Linq;
using ValsaLia.Presentation.Entities;
using System.Reactive.Linq;

namespace ValsaLia.Presentation.Content.Contest
{
    public class CampaignItemViewModel : ViewModelBase
    {
        IContestService _contestService;
        public CampaignItemViewModel(Event @event)
        {
            Event = @event;
            Build(vmb => vmb
                        .Services(sb => sb.Resolve<IContestService>(out _contestService))
                        .Properties(pb => pb.Attach<CampaignItemState>("State", () => GetAndObserveState()))
                );
        }

        private IObservable<CampaignItemState> GetAndObserveState()
        {
            return _contestService.GetAndObserveNextContest()
                .Select(contest =>
                {
                    // The next contest can be null when none exists, so it is checked before its
                    // event is compared with this one.
                    if (contest != null && contest.Event.SafeEquals(Event))
                    {
                        return CampaignItemState.Next;
                    }
                    // It is Future only if a next contest exists and starts before this event's
                    // publish time. Any other result, including no next contest, gives Past.
                    return contest.SelectOrDefault(c => c.StartDate < Event.PublishAt) == true ? CampaignItemState.Future : CampaignItemState.Past;
                });
        }

        public Event Event { get; }
        /// <summary>
        /// Converts the event's publish offset to the device's local time zone for display.
        /// </summary>
        public DateTime LocalStartDate => Event.PublishAt.LocalDateTime;

    }
}
