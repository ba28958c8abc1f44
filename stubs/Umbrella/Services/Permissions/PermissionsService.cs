// Stand-in for the maker's Android permissions service (Umbrella.Services.Android.Shared.Permissions): the host answers
// for the user. Every permission is granted except those the environment variable VALSALIA_DENIED_PERMISSIONS lists
// (comma-separated Android permission names, e.g. "android.permission.ACCESS_FINE_LOCATION"), read at each request.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Services.Contracts.Shared.Android.Permissions;

namespace Umbrella.Services.Android.Shared.Permissions
{
	public class PermissionsService : IPermissionsService
	{
		private const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";

		/// <summary>
		/// The activity would show the permission request; on this host the host answers it, so none is shown.
		/// </summary>
		public PermissionsService(global::Android.App.Activity activity)
		{
		}

		public Task<bool> TryGetPermission(CancellationToken ct, string permission)
		{
			ct.ThrowIfCancellationRequested();
			var denied = (Environment.GetEnvironmentVariable("VALSALIA_DENIED_PERMISSIONS") ?? string.Empty)
				.Split(',')
				.Select(name => name.Trim());
			return Task.FromResult(!denied.Contains(permission));
		}

		public Task<bool> TryGetLocationPermission(CancellationToken ct) => TryGetPermission(ct, AccessFineLocation);
	}
}
