/*
 * Adapts authentication observations: one stream signals each move into the authenticated state,
 * and the other awaits the current user id once.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using System;
using System.Linq;
using ValsaLia.Business.Contracts;
using System.Reactive.Threading.Tasks;

namespace ValsaLia.Business.Extensions
{
	public static class AuthenticationServiceExtensions
	{
		public static IObservable<Unit> GetAndObserveSuccessfulDistinctAuthentication(
			this IAuthenticationService authenticationService)
		{
			// DistinctUntilChanged drops repeated values first, so a repeated true while already
			// signed in does not fire another signal.
			return authenticationService.GetAndObserveIsAuthenticated()
				.DistinctUntilChanged()
				.WhereTrue()
				.SelectUnit();
		}

		public static Task<string> GetCurrentUserId(this IAuthenticationService authenticationService, CancellationToken ct)
		{
			return authenticationService.GetAndObserveCurrentUserId().FirstAsync(ct);
		}
	}
}
