// Stand-in for the network availability the maker's application-state service reports
// (velneNex.Umbrella.Services.Contract.ApplicationState): the host's, as System.Net sees it.
using System;
using System.Net.NetworkInformation;
using System.Reactive.Linq;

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
				.FromEventPattern<NetworkAvailabilityChangedEventHandler, NetworkAvailabilityEventArgs>(
					handler => NetworkChange.NetworkAvailabilityChanged += handler,
					handler => NetworkChange.NetworkAvailabilityChanged -= handler)
				.Select(change => change.EventArgs.IsAvailable)
				.StartWith(NetworkInterface.GetIsNetworkAvailable())
				.DistinctUntilChanged());
		}
	}
}
