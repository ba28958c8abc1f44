/*
 * Contract that reports whether the running app needs an update.
 */
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface IApplicationUpdateService
    {
        Task<UpdateStatus> GetUpdateStatus(CancellationToken ct);
    }
}
