// Stand-in for the Android location API (Android.Locations.Location, and the location settings of
// Android.Provider.Settings.Secure): a fix is plain data stamped with its time; the device's location setting is on
// (high-accuracy mode) unless its secure settings say otherwise.
using System;
using System.Globalization;

namespace Android.Locations
{
	public class Location
	{
		public Location(string provider)
		{
			Provider = provider;
		}

		public string Provider { get; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }

		/// <summary>
		/// Radius of uncertainty in meters; 0 when the fix has none.
		/// </summary>
		public float Accuracy { get; set; }

		/// <summary>
		/// When the fix was made, in milliseconds since the Unix epoch (UTC).
		/// </summary>
		public long Time { get; set; }
	}
}

namespace Android.Provider
{
	public static partial class Settings
	{
		public static partial class Secure
		{
			public const string LocationMode = "location_mode";

			public const string LocationProvidersAllowed = "location_providers_allowed";

			/// <summary>
			/// The location mode when the device's settings do not name one: LOCATION_MODE_HIGH_ACCURACY.
			/// </summary>
			private const int DefaultLocationMode = 3;

			public static int GetInt(Android.Content.ContentResolver resolver, string name)
			{
				lock (resolver.SecureSettings)
				{
					if (resolver.SecureSettings.TryGetValue(name, out var value))
					{
						return int.Parse(value, CultureInfo.InvariantCulture);
					}
				}
				if (name == LocationMode)
				{
					return DefaultLocationMode;
				}
				throw new InvalidOperationException("Setting not found: " + name);
			}
		}
	}
}
