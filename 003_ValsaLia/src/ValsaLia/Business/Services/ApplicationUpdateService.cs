/*
 * Decides whether the running app is current, needs an update, or runs on a device that is no
 * longer supported. GetUpdateStatus reads the device type and OS version from the environment
 * service. A flag persisted through the settings service then chooses between two trivia client
 * calls: registering the device the first time, or validating it on later calls. The returned
 * support data is checked first for a kill marker and then for a server version newer than this
 * assembly's version.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using ValsaLia.Client.Contracts;

using velneNex.Umbrella.Extensions;

using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using System.Reflection;
using velneNex.Umbrella.Services.Contract.Settings;
using ApplicationFramework.Contracts;

namespace ValsaLia.Business.Services
{
    public class ApplicationUpdateService : IApplicationUpdateService
    {
        private readonly ITriviaClient _triviaClient;
        private readonly IEnvironmentServiceEx _environmentService;
        private readonly ISettingsService<string> _settingsService;

        public ApplicationUpdateService(
            ITriviaClient triviaClient,
            IEnvironmentServiceEx environmentService,            
            ISettingsService<string> settingsService)
        {
            _triviaClient = triviaClient.Validation().NotNull("triviaClient");
            _environmentService = environmentService.Validation().NotNull("environmentService");
            _settingsService = settingsService.Validation().NotNull("settingsService");
        }

        public async Task<UpdateStatus> GetUpdateStatus(CancellationToken ct)
        {  
            var device = await _environmentService.GetDeviceType(ct);
            var deviceOS = await _environmentService.GetOSVersionNumber(ct);
            // Any platform that is neither Android nor iOS is reported as Windows.
            var deviceType = ApplicationFramework.Helpers.HardwareHelper.IsAndroid ? "Android"
                            : ApplicationFramework.Helpers.HardwareHelper.IsIos ? "iOS"
                            : "Windows";
            var hasRegisteredDevice = await _settingsService.GetHasRegisteredDevice(ct);
            DeviceSupportData deviceSupport;
            try
            {
                // The flag is set only after registration returns, so a registration that throws
                // leaves it false and is attempted again on the next call.
                if (hasRegisteredDevice)
                {                    
                    deviceSupport = await _triviaClient.ValidateDeviceSupport(ct, device);
                }
                else
                {
                    // The label joins platform and OS version with an underscore, so Android on OS
                    // version 9 gives Android_9.
                    deviceSupport = await _triviaClient.RegisterDevice(ct, device, string.Format("{0}_{1}", deviceType, deviceOS));
                    await _settingsService.SetHasRegisteredDevice(ct, true);
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while getting the supported device info", ex);
                // Lookup failures are logged and reported as up to date, so an unreachable server
                // does not stop the app from running.
                return UpdateStatus.LatestVersionInstalled;
            }

            // Any non-blank kill value marks the device unsupported, whatever the version numbers
            // say.
            if (deviceSupport.VersionKill.HasValueTrimmed())
            {
                return UpdateStatus.DeviceNotSupported;
            }

            Version currentVersion;
            if (deviceSupport.VersionCurrent.HasValueTrimmed()
                && Version.TryParse(deviceSupport.VersionCurrent, out currentVersion))
            {                
                var appVersion = GetType().GetTypeInfo().Assembly.GetName().Version;
                if (currentVersion > appVersion)
                {                    
                    return UpdateStatus.UpdateRequired;
                }
            }

            return UpdateStatus.LatestVersionInstalled;
        }
    }
}
