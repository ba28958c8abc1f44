/*
 * Selects the background transfer queue items whose source address matches an event's URL, either
 * as a live stream or as one awaited snapshot.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using ValsaLia.Entities;
using System.Reactive.Threading.Tasks;

namespace ValsaLia.Business.Extensions
{
    public static class BackgroundTransferServiceExtensions
    {
        public static async Task<IBackgroundTransferItem[]> GetEventRelatedQueueItems(this IBackgroundTransferService service, CancellationToken ct, Event @event)
        {
            // Takes only the first queue snapshot the stream produces, and the token cancels the
            // wait.
            return await service.GetAndObserveEventRelatedQueueItems(@event).FirstAsync(ct);
        }

        public static IObservable<IBackgroundTransferItem[]> GetAndObserveEventRelatedQueueItems(this IBackgroundTransferService service, Event @event)
        {
            // The comparison ignores case, so URLs that differ only in letter case still match.
            return service.GetAndObserveQueue(x => x.SourceUri.Equals(@event.EventUrl, StringComparison.OrdinalIgnoreCase));
        }
    }
}
