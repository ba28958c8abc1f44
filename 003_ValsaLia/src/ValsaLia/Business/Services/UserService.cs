using System;
using velneNex.Umbrella.Extensions;
using ValsaLia.Business.Contracts;
using System.Threading.Tasks;
using System.Threading;
using System.Reactive.Subjects;
using ValsaLia.Entities;
using ValsaLia.Client.Contracts;
using System.Reactive.Linq;
using ValsaLia.Business.Extensions;
using velneNex.Umbrella.Services.Contract.Settings;
using System.Reactive.Threading.Tasks;
using System.Reactive.Concurrency;
using System.Reactive;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Concurrency;
using static ValsaLia.Client.Constants;

namespace ValsaLia.Business.Services
{
	/// <summary>
	/// This class provides an implementation of the <see cref="IUserService"/> interface.
	/// See documentation on <see cref="IUserService"/> and its members for more informations about this interface.
	/// </summary>
	public class UserService : IUserService, IDisposable
	{
		/// <summary>
		/// This subject holds the current user details.
		/// </summary>
		private readonly ISubject<UserDetails> _currentUser;

		/// <summary>
		/// Owns the current-user subject and the authentication subscription; both are released
		/// together when the service is disposed.
		/// </summary>
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

		private readonly IAuthenticationService _authenticationService;

		private readonly ISettingsService<string> _settingsService;

		private readonly ITriviaClient _client;

		/// <summary>
		/// Initializes a new instance of the UserService class.
		/// </summary>
		/// <param name="authenticationService">
		/// An instance of <see cref="IAuthenticationService"/> required to provide authentication during APIs calls and
		/// to get information about the current user.
		/// </param>
		/// <param name="client">An instance of a ValsaLia client to call its web APIs.</param>
		/// <param name="settingsService">
		/// A settings service used to relieve the burden of storing/retrieving persistent data compared to the
		/// underlying <see cref="ISettingsProvider&lt;String&gt;"/>.
		/// </param>
		public UserService(IAuthenticationService authenticationService, ITriviaClient client, ISettingsService<string> settingsService)
		{
			_authenticationService = authenticationService.Validation().NotNull("authenticationService");
			_settingsService = settingsService.Validation().NotNull("settingsService");
			_client = client.Validation().NotNull("client");

			// Replays only the latest user details, so a late subscriber gets the current value at
			// once instead of waiting for the next authentication change.
			_currentUser = new ReplayOneSubject<UserDetails>(Schedulers.Default)
				.DisposeWith(_subscriptions);

			SubscribeToAuthenticationEvents();
		}

		/// <summary>
		/// Subscribe to authentication event from <see cref="AuthenticationService"/>.
		/// </summary>
		private void SubscribeToAuthenticationEvents()
		{
			// Each new authentication value disposes the previous details request, so a slow
			// lookup for an earlier user can never publish after a newer sign-in or sign-out.
			_settingsService.GetAndObserveAuthenticationData()
				.SelectManyDisposePrevious(async (data, ct) =>
				{
					// A signed-out state is published without calling the server, since there is
					// no user id to look up.
					if (data == AuthenticationData.NotAuthenticated)
					{
						_currentUser.OnNext(UserDetails.NotAuthenticated);
						return;

					}

					// The cancellation token is triggered when newer authentication data arrives,
					// which abandons this lookup.
					var info = await _client.GetUserDetails(ct, data.User.UserId);

					_currentUser.OnNext(info.ToUserDetails());
				})
				.Subscribe(
					_ =>
					{
					},
					e => this.Log().Error("UserService: subscription to GetAndObserveIsAuthenticated has broken", e)
				)
				.DisposeWith(_subscriptions);
		}

		private async Task<UserData> GetUserInfo(CancellationToken ct, string userId)
		{
			return await _client.GetUserDetails(ct, userId);
		}

		/// <summary>
		/// Gets and observes the details of the currently logged user and notifies of any of its updates.
		/// </summary>
		/// <returns>
		/// An observable which notifies of any loggin information changes possibly including a sequence terminated
		/// logout.
		/// </returns>
		public IObservable<UserDetails> GetAndObserveCurrentUser()
		{
			return _currentUser;
		}

		/// <summary>
		/// Validates the credentials of an unregistered user before creating a new user associated with the
		/// credentials, and then authentifies this user.
		/// </summary>
		/// <param name="account">Registration informations of the user, such as email, birthday, etc.</param>
		/// <param name="password">The password used to authenticate the new account.</param>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		/// <returns>A value indicating whether the registration was successful or not.</returns>
		public async Task<bool> RegisterByEmail(CancellationToken ct, UserDetails account, string password)
		{
			// Only a missing account or a blank e-mail is rejected here; the password is passed
			// through unchecked.
			if (account == null || account.Email.IsNullOrWhiteSpace())
			{
				throw new ValsaLiaBusinessException("Provide a valid email address.", 0);
			}

			var registrationData = await _client.RegisterUserAccount(ct, AuthenticationSource.Email, account, password);

			// Returns true whenever the client call completes; a failed registration surfaces as
			// an exception, never as false.
			return true;
		}

		/// <summary>
		/// Modifies the informations of the currently authentified user.
		/// </summary>
		/// <param name="detailChanges">The account information to update.</param>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		/// <returns>A value indicating whether the update was successful or not.</returns>
		public async Task<bool> EditAccountDetails(CancellationToken ct, UserDetails detailChanges)
		{
			return await InnerEditAccountDetails(ct, detailChanges);
		}

		/// <summary>
		/// Modifies the password of the currently authentified user.
		/// </summary>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		/// <param name="password">The new password to use for the currently logged user.</param>
		/// <returns>A value indicating whether the update was successful or not.</returns>
		public async Task<bool> ChangePassword(CancellationToken ct, string password)
		{
			// Takes one replayed value, so this waits until the first user details have been
			// published.
			var currentUser = await GetAndObserveCurrentUser().FirstAsync(ct);
			// The current details are resent unchanged so that only the password differs in the
			// update.
			return await InnerEditAccountDetails(ct, currentUser, password);
		}

		

		private async Task<bool> InnerEditAccountDetails(CancellationToken ct, UserDetails detailChanges, string password = null)
		{
			// The user id is read from stored authentication data rather than from the details
			// passed in, so callers cannot edit another account.
			var currentAuthenticationData = await _settingsService.GetAuthenticationData(ct);
			var userId = currentAuthenticationData.User.UserId;
			var newUserData = await _client.UpdateUserDetails(ct, detailChanges, userId, password);
			var newUserDetails = newUserData.ToUserDetails();

			// The server's returned details, not the requested changes, become the current user
			// seen by subscribers.
			_currentUser.OnNext(newUserDetails);

			return true;
		}

		public async Task<Country[]> GetAllowableCountries(CancellationToken ct)
		{
			// Copies the country list before sorting by name, so the shared list keeps its own
			// order.
			return (from c in new List<Country>(Geography.Countries)
					orderby c.Name
					select c)
					.ToArray();
		}

		public async Task<string[]> GetAllowableCountryNames(CancellationToken ct)
		{
			var countries = await GetAllowableCountries(ct);
			return countries.Select(c => c.Name).ToArray();
		}

		public async Task<GenderType[]> GetAllowableGenders(CancellationToken ct)
		{
			var result = new List<GenderType>((GenderType[])Enum.GetValues(typeof(GenderType)));
			// Unspecified is left out so it is never offered as a choice.
			result.Remove(g => g == GenderType.Unspecified);
			return result.ToArray();
		}

		#region dispose

		/// <summary>
		/// True to avoid excessive calls to <see cref="Dispose(bool)"/>.
		/// </summary>
		private bool _disposedValue = false;

		/// <summary>
		/// Releases the unmanaged resources used by this instance of the class, both managed and unmanaged.
		/// </summary>
		/// <param name="disposing">True to release both unmanaged and managed resources, False to unmanaged resources only.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposedValue)
			{
				if (disposing)
				{
					// Disposing the subscriptions also completes the current-user subject, so
					// observers stop receiving updates.
					_subscriptions.TryDispose();
				}

				_disposedValue = true;
			}
		}

		/// <summary>
		/// This code added to correctly implement dipose pattern.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code, put clean-up code in Dispose(Boolean) method 
			Dispose(true);
		}

		#endregion

		#region TEMPORARY stuff

		private List<string> _TEMPORARY_emails = new List<string>();

		#endregion
	}
}
