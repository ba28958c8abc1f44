using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using ValsaLia.Presentation.Content.Contest;
using ValsaLia.Entities;

namespace ValsaLia.Presentation.Entities
{
    /// <summary>
    /// Aggregation of all currently-available contests
    /// </summary>
    [velneNex.Umbrella.Binding.Bindable]
    [Windows.UI.Xaml.Data.Bindable]
    public class Contests 
    {
        /// <summary>
        /// Create the view-model
        /// </summary>
        public Contests(PlayViewModel currentContest, Campaign previousContest, Event[] completedEvents)
        {
            // Current may be null before play starts, and the other values are stored as given
            // with no checks.
            Current = currentContest;
            Previous = previousContest;
            CompletedEvents = completedEvents;
        }

        /// <summary>
        /// The current contest to play if the game has started playing, otherwise null
        /// </summary>
        public PlayViewModel Current { get; }

        /// <summary>
        /// The most recent past contest, with results
        /// </summary>
        public Campaign Previous { get; }

        /// <summary>
        /// Completed events in current / latest campaign, possibly empty
        /// </summary>
        public Event[] CompletedEvents { get; }

        /// <summary>
        /// Equatable implementation
        /// </summary>
        public override int GetHashCode() => Current?.GetHashCode() ?? 0;

        /// <summary>
        /// CompletedEvents is an array, so whether equality matches arrays by content depends on
        /// the Equality helper. The hash uses only Current, which stays consistent with this field
        /// list.
        /// </summary>
        private static readonly System.Func<Contests, object[]> Fields = obj => new object[]
        {
            obj.Current,
            obj.Previous,
            obj.CompletedEvents,
        };

        /// <summary>
        /// Equatable implementation
        /// </summary>
        public override bool Equals(object obj)
            => this.Equality().Equal(obj, Fields);
    }
}
