/*
 * Each value is the number of decimal places kept, from 0 to 7; High is an alias for Meters (5).
 */
using System.Device.Location;

namespace Umbrella.Components.Location.Android
{
    public enum GeoCoordinatePrecision
    {
        HundredsOfKilometers = 0,
        TensOfKilometers = 1,
        Kilometers = 2,
        HundredsOfMeters = 3,
        TensOfMeters = 4,
        Meters = 5,
        Centimeters = 6,
        Millimeters = 7,
        High = Meters,
    }
}
