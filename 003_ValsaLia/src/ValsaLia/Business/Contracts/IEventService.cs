/*
 * Contract for an event's content, for marking the event ended, and for watching its download
 * progress as a double.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface IEventService
    {
        Task<EventContent> GetEventContent(CancellationToken ct, Event @event);

        Task NotifyEventEnded(CancellationToken ct, Event @event);

        IObservable<double> GetAndObserveDownloadPercentage(Event @event);
    }
}
