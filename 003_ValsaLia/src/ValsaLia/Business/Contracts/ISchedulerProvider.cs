/*
 * Contract that gives a time-based Rx scheduler and refreshes its time for an event.
 */
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface ISchedulerProvider
    {
        /// <summary>
        /// The event defaults to null, so a scheduler can be asked for without one; RefreshTime
        /// always needs an event.
        /// </summary>
        Task<IScheduler> GetTimeScheduler(CancellationToken ct, Event @event = null);

        Task RefreshTime(CancellationToken ct, Event @event);
    }
}
