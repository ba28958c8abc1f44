#region Usings directives

using System;
using System.Device.Location;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Services.Location;

#endregion

namespace ValsaLia.Business.Services
{
	/// <summary>
	/// This class decorates a location service and returns an unknown position
	/// when GetValidLocation fails.
	/// </summary>
	public class LocationServiceContainer : ILocationServiceEx
	{
		private readonly IScheduler _scheduler;
		private readonly ILocationServiceEx _locationServiceEx;

		#region Constructors

		/// <summary>
		/// The scheduler is only stored here; every call goes straight to the wrapped service.
		/// </summary>
		public LocationServiceContainer(IScheduler scheduler, ILocationServiceEx locationServiceEx)
		{
			_scheduler = scheduler;
			_locationServiceEx = locationServiceEx;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Get the status and observe its change.
		/// </summary>
		/// <returns></returns>
		public IObservable<GeoPositionStatus> GetAndObserveStatus()
		{
			return _locationServiceEx.GetAndObserveStatus();
		}
	    
        public IObservable<LocationAndStatus> CurrentLocationAndStatus
        {
            get { return _locationServiceEx.CurrentLocationAndStatus; }
        }

		/// <summary>
		/// Try to get a valid location
		/// </summary>
		/// <param name="ct"> The Cancellation Token</param>
		/// <returns>GeoPosition</returns>
		public async Task<GeoPosition<GeoCoordinate>> GetValidLocation(CancellationToken ct)
		{
			// Any exception from the wrapped service, cancellation included, is logged at debug
			// level and becomes an unknown coordinate stamped with the current time, so this
			// method does not throw to callers.
			try
			{
				return await _locationServiceEx.GetValidLocation(ct);
			}
			catch (Exception e)
			{
                this.Log().DebugIfEnabled(() => "An error occurred while retrieving a valid location", e);
                return new GeoPosition<GeoCoordinate>(DateTimeOffset.Now, GeoCoordinate.Unknown);
            }
		}

		/// <summary>
		/// Get the status.
		/// </summary>
		/// <param name="ct">The cancellation token.</param>
		/// <returns>GeoPositionStatus</returns>
		private async Task<GeoPositionStatus> GetStatus(CancellationToken ct)
		{
			// FirstAsync completes after the first status the wrapped observable emits.
			return await _locationServiceEx.GetAndObserveStatus().FirstAsync(ct);
		}

		public void Dispose()
		{
			// The container owns the wrapped service; disposing one disposes the other.
			_locationServiceEx.Dispose();
		}

		#endregion
	}
}
