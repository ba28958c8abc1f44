// Stand-in for the Google Play Services location binding (Android.Gms.Common, Android.Gms.Common.Apis,
// Android.Gms.Location): a device whose Play Services are available. Its API client connects at once (the callback
// comes on a worker thread, as it comes later on a device), and its fused location provider gives the position the
// host sets: FusedLocationProviderApi.SetHostPosition, or at start the environment variable VALSALIA_LOCATION
// ("latitude,longitude[,accuracy in meters]", invariant culture). With neither, the device has no fix. Each position
// set is delivered once to every listener registered for updates, whatever the request's intervals.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.OS;

namespace Android.Gms.Common
{
	public class ConnectionResult
	{
		public const int Success = 0;
	}

	public static class GooglePlayServicesUtil
	{
		public static int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
	}
}

namespace Android.Gms.Common.Apis
{
	/// <summary>
	/// A Play Services API that a client is built for.
	/// </summary>
	public sealed class Api
	{
		internal Api(string name)
		{
			Name = name;
		}

		internal string Name { get; }
	}

	public interface IGoogleApiClient
	{
		void Connect();

		void Disconnect();

		void UnregisterConnectionCallbacks();
	}

	public class GoogleApiClient : IGoogleApiClient
	{
		private readonly object _gate = new object();
		private Action<Bundle> _onConnected;
		private bool _connected;

		private GoogleApiClient(Action<Bundle> onConnected)
		{
			_onConnected = onConnected;
		}

		/// <summary>
		/// Connects; the connected callback comes later, on a worker thread.
		/// </summary>
		public void Connect()
		{
			lock (_gate)
			{
				if (_connected)
				{
					return;
				}
				_connected = true;
			}
			Task.Run(() =>
			{
				Action<Bundle> onConnected;
				lock (_gate)
				{
					onConnected = _connected ? _onConnected : null;
				}
				onConnected?.Invoke(null);
			});
		}

		public void Disconnect()
		{
			lock (_gate)
			{
				_connected = false;
			}
		}

		public void UnregisterConnectionCallbacks()
		{
			lock (_gate)
			{
				_onConnected = null;
			}
		}

		public class Builder
		{
			private readonly List<Api> _apis = new List<Api>();
			private Action<Bundle> _onConnected;

			public Builder(Context context)
			{
			}

			public Builder AddApi(Api api)
			{
				_apis.Add(api);
				return this;
			}

			/// <summary>
			/// The device's Play Services stay up, so a connection is never suspended.
			/// </summary>
			public Builder AddConnectionCallbacks(Action<Bundle> onConnected, Action<int> onConnectionSuspended)
			{
				_onConnected += onConnected;
				return this;
			}

			/// <summary>
			/// Play Services are available on this device, so a connection never fails.
			/// </summary>
			public Builder AddOnConnectionFailedListener(Action<Android.Gms.Common.ConnectionResult> onConnectionFailed) => this;

			public IGoogleApiClient Build()
			{
				if (_apis.Count == 0)
				{
					throw new InvalidOperationException("Must call AddApi() to add at least one API");
				}
				return new GoogleApiClient(_onConnected);
			}
		}
	}
}

namespace Android.Gms.Location
{
	public class LocationRequest
	{
		public const int PriorityBalancedPowerAccuracy = 102;

		internal int Priority { get; private set; } = PriorityBalancedPowerAccuracy;

		internal long Interval { get; private set; } = 3600000;

		internal long FastestInterval { get; private set; } = 600000;

		public LocationRequest SetPriority(int priority)
		{
			Priority = priority;
			return this;
		}

		public LocationRequest SetInterval(long millis)
		{
			Interval = millis;
			return this;
		}

		public LocationRequest SetFastestInterval(long millis)
		{
			FastestInterval = millis;
			return this;
		}
	}

	public interface ILocationListener
	{
		void OnLocationChanged(global::Android.Locations.Location location);
	}

	public interface IFusedLocationProviderApi
	{
		global::Android.Locations.Location GetLastLocation(IGoogleApiClient client);

		void RequestLocationUpdates(IGoogleApiClient client, LocationRequest request, ILocationListener listener);

		void RemoveLocationUpdates(IGoogleApiClient client, ILocationListener listener);
	}

	public static class LocationServices
	{
		public static Api API { get; } = new Api("LocationServices.API");

		public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocationProviderApi();
	}

	/// <summary>
	/// The device's fused location provider. The host sets its position; every listener registered for updates gets
	/// the current position once registered, and each new one, in order, on a worker thread.
	/// </summary>
	public sealed class FusedLocationProviderApi : IFusedLocationProviderApi
	{
		private static readonly object _gate = new object();
		private static readonly List<ILocationListener> _listeners = new List<ILocationListener>();
		private static global::Android.Locations.Location _position = ParsePosition(System.Environment.GetEnvironmentVariable("VALSALIA_LOCATION"));
		private static Task _deliveries = Task.CompletedTask;

		internal FusedLocationProviderApi()
		{
		}

		/// <summary>
		/// Sets the device's position (accuracy in meters), as of now, and delivers it to the registered listeners.
		/// </summary>
		public static void SetHostPosition(double latitude, double longitude, float accuracy = 20)
		{
			var position = new global::Android.Locations.Location("fused")
			{
				Latitude = latitude,
				Longitude = longitude,
				Accuracy = accuracy,
				Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
			};
			lock (_gate)
			{
				_position = position;
				foreach (var listener in _listeners)
				{
					Deliver(listener, position);
				}
			}
		}

		public global::Android.Locations.Location GetLastLocation(IGoogleApiClient client)
		{
			lock (_gate)
			{
				return _position;
			}
		}

		public void RequestLocationUpdates(IGoogleApiClient client, LocationRequest request, ILocationListener listener)
		{
			lock (_gate)
			{
				if (!_listeners.Contains(listener))
				{
					_listeners.Add(listener);
				}
				if (_position != null)
				{
					Deliver(listener, _position);
				}
			}
		}

		public void RemoveLocationUpdates(IGoogleApiClient client, ILocationListener listener)
		{
			lock (_gate)
			{
				_listeners.Remove(listener);
			}
		}

		/// <summary>
		/// Queues one delivery after the earlier ones; it is dropped if the listener is removed meanwhile.
		/// </summary>
		private static void Deliver(ILocationListener listener, global::Android.Locations.Location position)
		{
			_deliveries = _deliveries.ContinueWith(_ =>
			{
				bool registered;
				lock (_gate)
				{
					registered = _listeners.Contains(listener);
				}
				if (registered)
				{
					listener.OnLocationChanged(position);
				}
			}, TaskScheduler.Default);
		}

		private static global::Android.Locations.Location ParsePosition(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return null;
			}
			var parts = value.Split(',');
			if (parts.Length < 2 || parts.Length > 3)
			{
				throw new FormatException("VALSALIA_LOCATION must be \"latitude,longitude[,accuracy]\": " + value);
			}
			return new global::Android.Locations.Location("fused")
			{
				Latitude = double.Parse(parts[0], CultureInfo.InvariantCulture),
				Longitude = double.Parse(parts[1], CultureInfo.InvariantCulture),
				Accuracy = parts.Length == 3 ? float.Parse(parts[2], CultureInfo.InvariantCulture) : 20,
				Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
			};
		}
	}
}
