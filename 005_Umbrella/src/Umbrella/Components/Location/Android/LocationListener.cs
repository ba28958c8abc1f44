using System;
using Android.Gms.Location;

namespace Umbrella.Components.Location.Android
{
	/// <summary>
	/// A fused-location listener that raises LocationChanged for each fix it is given. Disposing it drops its handlers.
	/// </summary>
	public class LocationListener : Java.Lang.Object, ILocationListener, IDisposable
	{
		public delegate void LocationChangedDelegate(global::Android.Locations.Location location);

		public event LocationChangedDelegate LocationChanged;

		public void OnLocationChanged(global::Android.Locations.Location location)
		{
			LocationChanged?.Invoke(location);
		}

		public void Dispose()
		{
			LocationChanged = null;
		}
	}
}
