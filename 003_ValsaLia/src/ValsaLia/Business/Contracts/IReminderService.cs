/*
 * Contract that sets reminders for one event or a whole campaign and cancels them.
 */
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface IReminderService
    {
        Task SetEventReminders(CancellationToken ct, Event @event);

        Task SetCampaignReminders(CancellationToken ct, Campaign campaign);

        Task CancelReminders(CancellationToken ct);
    }
}
