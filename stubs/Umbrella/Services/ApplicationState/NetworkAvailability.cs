// Stand-in for the network availability the maker's application-state service reports
// (velneNex.Umbrella.Services.Contract.ApplicationState): the device's network, as the host sets it.
using System;
using System.Reactive.Linq;
using Android.Net;

namespace velneNex.Umbrella.Services.Contract.ApplicationState
{
	public static class NetworkAvailabilityExtensions
	{
		/// <summary>
		/// Whether a network is available now, then at each change.
		/// </summary>
		public static IObservable<bool> GetAndObserveIsNetworkAvailable(this IApplicationStateService service)
		{
			return Observable.Defer(() => Observable
				.FromEventPattern<bool>(
					handler => ConnectivityManager.HostConnectivityChanged += handler,
					handler => ConnectivityManager.HostConnectivityChanged -= handler)
				.Select(change => change.EventArgs)
				.StartWith(ConnectivityManager.IsHostConnected)
				.DistinctUntilChanged());
		}
	}
}
