// Stand-in for System.Device.Location (GeoCoordinate, GeoPosition<T>, GeoPositionStatus) as the maker's framework
// ports it to Android: plain data types, with the explicit conversion from an Android.Locations.Location and the
// Uninitialized status that .NET Framework's version lacks.
using System;

namespace System.Device.Location
{
	public enum GeoPositionStatus
	{
		Ready = 0,
		Disabled = 3,
		Uninitialized = 4,
	}

	public class GeoCoordinate
	{
		/// <summary>
		/// The coordinate of no position: every value is NaN.
		/// </summary>
		public static readonly GeoCoordinate Unknown = new GeoCoordinate(double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN);

		public GeoCoordinate(double latitude, double longitude, double altitude, double horizontalAccuracy, double verticalAccuracy, double speed, double course)
		{
			if (latitude > 90 || latitude < -90)
			{
				throw new ArgumentOutOfRangeException(nameof(latitude));
			}
			if (longitude > 180 || longitude < -180)
			{
				throw new ArgumentOutOfRangeException(nameof(longitude));
			}
			if (horizontalAccuracy < 0 || verticalAccuracy < 0)
			{
				throw new ArgumentOutOfRangeException(horizontalAccuracy < 0 ? nameof(horizontalAccuracy) : nameof(verticalAccuracy));
			}
			Latitude = latitude;
			Longitude = longitude;
			Altitude = altitude;
			HorizontalAccuracy = horizontalAccuracy;
			VerticalAccuracy = verticalAccuracy;
			Speed = speed;
			Course = course;
		}

		public double Latitude { get; }

		public double Longitude { get; }

		public double Altitude { get; }

		/// <summary>
		/// Radius of uncertainty in meters; NaN when not known.
		/// </summary>
		public double HorizontalAccuracy { get; }

		public double VerticalAccuracy { get; }

		public double Speed { get; }

		public double Course { get; }

		public bool IsUnknown => double.IsNaN(Latitude) || double.IsNaN(Longitude);

		/// <summary>
		/// The coordinate of an Android fix: its latitude, longitude and accuracy (a fix without accuracy has none); null
		/// for no fix.
		/// </summary>
		public static explicit operator GeoCoordinate(Android.Locations.Location location)
		{
			if (location == null)
			{
				return null;
			}
			return new GeoCoordinate(location.Latitude, location.Longitude, double.NaN, location.Accuracy > 0 ? location.Accuracy : double.NaN, double.NaN, double.NaN, double.NaN);
		}
	}

	public class GeoPosition<T>
	{
		public GeoPosition(DateTimeOffset timestamp, T location)
		{
			Timestamp = timestamp;
			Location = location;
		}

		public DateTimeOffset Timestamp { get; }

		public T Location { get; }
	}
}
