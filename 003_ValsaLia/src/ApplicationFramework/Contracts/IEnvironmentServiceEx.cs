using System;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella;

namespace ApplicationFramework.Contracts
{
    /// <summary>
    /// Service that gets access to runtime information about the environment.
    /// </summary>
    public interface IEnvironmentServiceEx
    {
        /// <summary>
        /// Get the version of the currently running app.
        /// </summary>
        /// <remarks>
        /// The version is made of 3 sections: Major.Minor.Build
        /// </remarks>
        /// <param name="ct">CancellationToken.</param>
        /// <returns>The version of the currently running app.</returns>
        Task<Version> GetAppVersion(CancellationToken ct);

        
        /// <summary>
        /// Gets the version number of the currently running app.
        /// </summary>
        Task<string> GetAppVersionNumber(CancellationToken ct);

        /// <summary>
        /// Gets the build number of the currently running app (ie: e45458585)
        /// </summary>
        Task<string> GetAppBuildNumber(CancellationToken ct);

        /// <summary>
        /// Gets to device type (ie: Samsung-SGH-T849)
        /// </summary>
        Task<string> GetDeviceType(CancellationToken ct);

        /// <summary>
        /// Gets the OS version number (ie: 2.2.1)
        /// </summary>
        Task<string> GetOSVersionNumber(CancellationToken ct);
        /// <summary>
        /// Gets the network type as a string rather than as a NetworkCategory value, so callers
        /// compare text.
        /// </summary>
        Task<string> GetNetworkType(CancellationToken ct);
        /// <summary>
        /// Gets the carrier as a string.
        /// </summary>
        Task<string> GetCarrier(CancellationToken ct);
        /// <summary>
        /// Gets a device identifier as a string.
        /// </summary>
        Task<string> GetDeviceIdentifier(CancellationToken ct);
    }
}
