/*
 * Lets a storyboard be awaited: Run attaches to its Completed event, starts it, and finishes on
 * the first completion.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Windows.UI.Xaml.Media.Animation;

namespace ValsaLia.Views.Activities
{
    public static class StoryboardExtensions
    {
        public static async Task Run(this Storyboard storyboard, CancellationToken ct)
        {
            // This is built before Begin so the Completed handler is already attached when the
            // storyboard starts. The adapter replaces the event's object argument with
            // EventArgs.Empty.
            var task = Observable.FromEventPattern<EventHandler<object>, EventArgs>(
                    h => (s, e) => h(s, EventArgs.Empty),
                    h => storyboard.Completed += h,
                    h => storyboard.Completed -= h,
                    Scheduler.Immediate
                    )
                .FirstAsync(ct);
            storyboard.Begin();
            await task;
        }
    }
}
