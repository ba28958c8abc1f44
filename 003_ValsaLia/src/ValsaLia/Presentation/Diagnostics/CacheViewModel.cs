/*
 * Diagnostic view model named cache that exposes three commands over the resolved cache service:
 * one clears the cache, one scavenges it and writes the elapsed time to Message, and one times a
 * call to AddItems followed by a scavenge. Each command hands its failures to the log through its
 * Error handler.
 */
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Web.Cache;
using System;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;



namespace ValsaLia.Presentation.Diagnostics
{
    /// <summary>
    /// Parameter-based view model
    /// </summary>
    public class CacheViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned through Resolve inside the constructor's Build, and read by every command.
        /// </summary>
        private ICacheService _cacheService;

        /// <summary>
        /// Defines the view model
        /// </summary>
        public CacheViewModel()
        {
            // The three command properties are attached by name here, so the view binds to
            // ClearCache, ScavengeCache and TestPerformance through these attachments.
            Build(b =>
                b.Name("cache")
                .Services(sb => sb.Resolve(out _cacheService))
                .Properties(dp => dp
                    .Attach("ClearCache", () => ClearCache)
                    .Attach("ScavengeCache", () => ScavengeCache)
                    .Attach("TestPerformance", () => TestPerformance)
                )
            );
        }

        /// <summary>
        /// Status message
        /// </summary>
        public string Message
        {
            get
                => GetValue<string>();
            set
                => SetValue(value);
        }

        /// <summary>
        /// Awaits ClearAsync as a task, with the command's token cancelling the wait.
        /// </summary>
        private ICommand ClearCache => this.CommandProvider().GetAsync<Unit>(commandBuilder => commandBuilder
            .Execute(
                execute: async (_, ct) => await _cacheService.ClearAsync().ToTask(ct)
            ).Error(
                error: e => this.Log().Error("Failed to execute command", e)
            )
        );


        private ICommand ScavengeCache => this.CommandProvider().GetAsync<Unit>(commandBuilder => commandBuilder
            .Execute(
                execute: async (_, ct) =>
                {
                    // Stays null until DoOnSubscribe runs, so timing starts when ToTask subscribes
                    // to the scavenge rather than when the command starts; the Do callback only
                    // runs after subscription, so watch is set by then.
                    Stopwatch watch = null;
                    // Message is rewritten on each value the scavenge emits, each time with the
                    // time elapsed since subscription.
                    await _cacheService.Scavenge()
                        .DoOnSubscribe(() => watch = Stopwatch.StartNew())
                        .Do(unit2 => Message = "Done scavenging in {0}".InvariantCultureFormat(watch.Elapsed))
                        .ToTask(ct);
                }
            ).Error(
                error: e => this.Log().Error("Failed to execute command", e)
            )
        );

        private ICommand TestPerformance => this.CommandProvider().GetAsync<Unit>(commandBuilder => commandBuilder
           .Execute(
               execute: async (_, ct) =>
               {
                   // Started before AddItems, so the elapsed time covers both adding items and the
                   // scavenge.
                   var watch = Stopwatch.StartNew();
                   await AddItems(ct);
                   await _cacheService.Scavenge().ToTask(ct);
                   // Written once after both awaits finish; if either await throws, including on
                   // cancellation, this line is skipped.
                   Message = "Done scavenging in {0}".InvariantCultureFormat(watch.Elapsed);
               }
           ).Error(
               error: e => this.Log().Error("Failed to execute command", e)
           )
        );

        private async Task AddItems(CancellationToken ct, int entries = 100)
        {
        }
    }
}
