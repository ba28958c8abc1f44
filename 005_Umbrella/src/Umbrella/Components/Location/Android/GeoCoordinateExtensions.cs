/*
 * Truncates latitude and longitude to the number of decimals a precision value gives, and copies
 * altitude, accuracies, speed and course into a new coordinate.
 */
using System;
using System.Device.Location;

namespace Umbrella.Components.Location.Android
{
    public static class GeoCoordinateExtensions
    {
        public static GeoCoordinate WithPrecision(this GeoCoordinate geoCoordinate, GeoCoordinatePrecision precision)
        {
            double latitude = RemoveDecimals(geoCoordinate.Latitude, (int)precision);
            double longitude = RemoveDecimals(geoCoordinate.Longitude, (int)precision);
            return new GeoCoordinate(latitude, longitude, geoCoordinate.Altitude, geoCoordinate.HorizontalAccuracy, geoCoordinate.VerticalAccuracy, geoCoordinate.Speed, geoCoordinate.Course);
        }

        private static double RemoveDecimals(double value, int numberOfDecimals)
        {
            double shift = Math.Pow(10, numberOfDecimals);
            // The int cast cuts toward zero: 52.4567 at 2 decimals gives 5245 / 100 = 52.45, and
            // -13.456 gives -13.45.
            return (int)(shift * value) / shift;
        }
    }
}
