/*
 * Reports app and device facts on Android: the app version, device ID, manufacturer and model,
 * carrier, network type and OS release. The methods are async but never await, so each runs
 * synchronously, returns a completed task and ignores its CancellationToken. Most catch any
 * exception and return an empty string. The version is read from the assembly once and cached.
 */
using System;
using System.Diagnostics.Contracts;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ApplicationFramework.Contracts;
using global::Android.Runtime;
using global::Android;
using global::Android.App;
using global::Android.Content;
using global::Android.Net;
using velneNex.Umbrella.Extensions;
using System.Threading;
using System.Globalization;
using System.Reflection;
using global::Android.Provider;
using Secure = Android.Provider.Settings.Secure;
using global::Android.OS;

namespace ApplicationFramework.Services
{
    public class EnvironmentServiceEx : IEnvironmentServiceEx
    {
        private readonly Lazy<Version> _version;

        public EnvironmentServiceEx()
        {
            // Lazy runs TryGetVersion on first use and caches the result, including a null from a
            // failed read.
            _version = new Lazy<Version>(() => TryGetVersion());
        }

        public async Task<string> GetAppBuildNumber(CancellationToken ct)
        {
            return _version.Value?.ToString(4) ?? string.Empty;
        }

        public async Task<Version> GetAppVersion(CancellationToken ct)
        {
            return _version.Value;
        }

        public async Task<string> GetAppVersionNumber(CancellationToken ct)
        {
            return _version.Value?.ToString(2) ?? string.Empty;
        }

        public async Task<string> GetCarrier(CancellationToken ct)
        {
            try
            {
                var conxn = global::Android.App.Application.Context.GetSystemService(Context.ConnectivityService).JavaCast<ConnectivityManager>();
                // With no active network, ActiveNetworkInfo is null and the exception is caught,
                // giving an empty string. A null ExtraInfo is returned as null.
                return conxn.ActiveNetworkInfo.ExtraInfo;
            }
            catch
            {
                return string.Empty;
            }
        }

        public async Task<string> GetDeviceIdentifier(CancellationToken ct)
        {
            // There is no try/catch here, so a failure faults the returned task instead of giving
            // an empty string.
            return Secure.GetString(Uno.UI.ContextHelper.Current.ContentResolver, Secure.AndroidId);
        }

        public async Task<string> GetDeviceType(CancellationToken ct)
        {
            try
            {
                // Produces the form "Manufacturer, Model", with the invariant culture.
                return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", Build.Manufacturer, Build.Model);
            }
            catch
            {
                return string.Empty;
            }
        }

        public async Task<string> GetNetworkType(CancellationToken ct)
        {
            try
            {
                var conxn = global::Android.App.Application.Context.GetSystemService(Context.ConnectivityService).JavaCast<ConnectivityManager>();
                return conxn.ActiveNetworkInfo.TypeName;
            }
            catch
            {
                return string.Empty;
            }
        }

        public async Task<string> GetOSVersionNumber(CancellationToken ct)
        {
            try
            {
                return Build.VERSION.Release;
            }
            catch
            {
                return string.Empty;
            }
        }

        private Version TryGetVersion()
        {
            try
            {
                // GetType() gives the runtime type, so a subclass reports the version of its own
                // assembly.
                return GetType().GetTypeInfo().Assembly.GetName().Version;
            }
            catch
            {
                return null;
            }
        }
    }
}
