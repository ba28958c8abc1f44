/*
 * Contract for signing in and out, resetting passwords, and observing the sign-in state and the
 * current user id.
 */
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface IAuthenticationService
    {

        IObservable<bool>   GetAndObserveIsAuthenticated();

        IObservable<string> GetAndObserveCurrentUserId();

        
        /// <summary>
        /// Email and password both default to null, so a caller can pass only the
        /// AuthenticationSource.
        /// </summary>
        Task<bool>          SignIn(CancellationToken ct, AuthenticationSource source, string email = null, string password = null);

        Task                SignOut(CancellationToken ct);

        Task                SendForgotPasswordRequest(CancellationToken ct, string email);
    }
}
