// Stand-in for the maker's Android permissions contract (Umbrella.Services.Contracts.Shared.Android.Permissions): asks
// for a runtime permission and says whether the app has it.
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Services.Contracts.Shared.Android.Permissions
{
	public interface IPermissionsService
	{
		/// <summary>
		/// Whether the app has the permission (an Android.Manifest.Permission name), asking the user if it has not.
		/// </summary>
		Task<bool> TryGetPermission(CancellationToken ct, string permission);

		/// <summary>
		/// Whether the app has the fine-location permission, asking the user if it has not.
		/// </summary>
		Task<bool> TryGetLocationPermission(CancellationToken ct);
	}
}
