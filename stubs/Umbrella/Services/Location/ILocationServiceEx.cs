// Stand-in for the maker's location contract (velneNex.Umbrella.Services.Location): a service that gives the device's
// position, its status, and both together.
using System;
using System.Device.Location;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Services.Location
{
	public interface ILocationServiceEx : IDisposable
	{
		IObservable<LocationAndStatus> CurrentLocationAndStatus { get; }

		IObservable<GeoPositionStatus> GetAndObserveStatus();

		/// <summary>
		/// The device's position, once it has a known one.
		/// </summary>
		Task<GeoPosition<GeoCoordinate>> GetValidLocation(CancellationToken ct);
	}

	public class LocationAndStatus
	{
		public LocationAndStatus(GeoPosition<GeoCoordinate> position, GeoPositionStatus status)
		{
			Position = position;
			Status = status;
		}

		public GeoPosition<GeoCoordinate> Position { get; }

		public GeoPositionStatus Status { get; }
	}
}
