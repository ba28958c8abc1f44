/*
 * Adapts the application state service's network-availability stream, either passing the
 * observable through or awaiting a single value from it as a one-shot check.
 */
using velneNex.Umbrella.Services.Contract.ApplicationState;
using System;
using System.Reactive.Threading.Tasks;
using System.Threading;

namespace ValsaLia.Presentation.Extensions
{
	public static class ApplicationStateServiceExtensions
	{
		public static IObservable<bool> GetAndObserveNetworkIsAvailable(this IApplicationStateService applicationStateService)
		{
			return applicationStateService.GetAndObserveIsNetworkAvailable();
		}

		/// <summary>
		/// Only the first value is taken, so the result is a snapshot rather than a live stream.
		/// </summary>
		public static System.Threading.Tasks.Task<bool> GetNetworkIsAvailable(this IApplicationStateService applicationStateService, CancellationToken ct)
		{
			return applicationStateService.GetAndObserveNetworkIsAvailable().FirstAsync(ct);
		}
	}
}
