/*
 * Contract for user accounts: email sign-up, editing details, password change, the current user as
 * an observable, and the allowed countries and genders.
 */
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface IUserService
    {

        /// <summary>
        /// Returns a bool rather than throwing to report the result; the same holds for editing
        /// details and changing the password.
        /// </summary>
        Task<bool>              RegisterByEmail(CancellationToken ct, 
                                                UserDetails account, 
                                                string password);

        Task<bool>              EditAccountDetails(CancellationToken ct, 
                                                   UserDetails account);

        Task<bool>              ChangePassword(CancellationToken ct, 
                                               string password);

        IObservable<UserDetails> GetAndObserveCurrentUser();


        Task<Country[]>          GetAllowableCountries(CancellationToken ct);

        /// <summary>
        /// Gives country names as strings, while GetAllowableCountries gives Country entities.
        /// </summary>
        Task<string[]>           GetAllowableCountryNames(CancellationToken ct);


        Task<GenderType[]>       GetAllowableGenders(CancellationToken ct);
    }
}
