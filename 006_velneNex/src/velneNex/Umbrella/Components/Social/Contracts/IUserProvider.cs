using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Components.Social.Entities;

namespace velneNex.Umbrella.Components.Social.Contracts
{
	/// <summary>
	/// Signs a user in with a social network and reads that user's profile from it.
	/// </summary>
	public interface IUserProvider<T>
	{
		string ProviderName { get; }

		/// <summary>
		/// Signs in; null when the user cancels.
		/// </summary>
		Task<AuthenticationResponse> Authenticate(CancellationToken ct);

		/// <summary>
		/// The profile of the user the response signed in.
		/// </summary>
		Task<T> GetUser(CancellationToken ct, AuthenticationResponse response, UserInfoOptions options = null);

		/// <summary>
		/// Signs in, then reads the profile; null when the user cancels.
		/// </summary>
		Task<T> GetUserDirect(CancellationToken ct, UserInfoOptions options = null);
	}
}
