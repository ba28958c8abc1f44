/*
 * Update outcomes; UpdateRequired is LatestVersionInstalled plus 2, so the values run 0, 1, 3, 4
 * and none is 2.
 */
using ApplicationFramework.Entities;
using velneNex.Umbrella;

namespace ValsaLia.Entities
{
    public enum UpdateStatus
    {
        [FallbackValue]
        None,
        LatestVersionInstalled,
        UpdateRequired = UpdateStatus.LatestVersionInstalled + 2,
        DeviceNotSupported
    }
}
