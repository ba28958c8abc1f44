// Stand-in for the maker's Android permissions contract (Umbrella.Services.Contracts.Shared.Android.Permissions).
namespace Umbrella.Services.Contracts.Shared.Android.Permissions
{
	public interface IPermissionsService
	{
	}
}
