/*
 * Signs users in by email or through Facebook, Google or Twitter, and exchanges the resulting
 * credentials with the trivia client for AuthenticationData. That data is stored through the
 * settings service. Both the authenticated flag and the current user id are projections of the
 * settings observable, compared against the NotAuthenticated sentinel. The constructor subscribes
 * to successful authentications and requests the storage permission for each one, and Dispose
 * tears that subscription down. Sign-out clears the stored data whether or not the server call
 * succeeds.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using ValsaLia.Client.Contracts;
using velneNex.Umbrella.Components.Social.Contracts;
using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Extensions;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using velneNex.Umbrella.Services.Contract.Settings;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Umbrella.Services.Contracts.Shared.Android.Permissions;

namespace ValsaLia.Business.Services
{
    public class AuthenticationService : IAuthenticationService, IDisposable
    {
        /// <summary>
        /// Holds the constructor's authentication subscription; Dispose releases it.
        /// </summary>
        private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

        /// <summary>
        /// The provider factories are invoked at each use. Only the longer constructor assigns
        /// them; the three-argument constructor leaves them unset.
        /// </summary>
        private readonly Func<IUserProvider<FacebookUser>> _facebookProvider;

        private readonly Func<IUserProvider<GoogleUser>> _googleProvider;

        private readonly Func<IUserProvider<TwitterUser>> _twitterProvider;

        private readonly ITriviaClient _triviaClient;

        private readonly ISettingsService<string> _settingsService;
        private readonly IPermissionsService _permissionsService;

        public AuthenticationService(
            ITriviaClient triviaClient,
            ISettingsService<string> settingsService,
            IPermissionsService permissionsService,

            Func<IUserProvider<FacebookUser>> facebookProvider,
            Func<IUserProvider<GoogleUser>> googleProvider,
            Func<IUserProvider<TwitterUser>> twitterProvider)
            : this(triviaClient, settingsService, permissionsService)
        {
            _facebookProvider = facebookProvider.Validation().NotNull("facebookProvider");
            _googleProvider = googleProvider.Validation().NotNull("googleProvider");
            _twitterProvider = twitterProvider.Validation().NotNull("twitterProvider");
        }

        public AuthenticationService(
            ITriviaClient triviaClient,
            ISettingsService<string> settingsService,
            IPermissionsService permissionsService)
        {
            _triviaClient = triviaClient.Validation().NotNull("triviaClient");
            _settingsService = settingsService.Validation().NotNull("settingsService");
            _permissionsService = permissionsService.Validation().NotNull("permissionsService");

            // Each distinct successful authentication starts Initialize with a cancellation token
            // through SelectManyDisposePrevious. Emitted values are ignored, and stream errors are
            // only logged.
            this
                .GetAndObserveSuccessfulDistinctAuthentication()
                 .SelectManyDisposePrevious((_, ct) => Initialize(ct))
                .Subscribe(
                    _ => { },
                    ex => this.Log().Error("Failed to observe successful login", ex))
                .DisposeWith(_subscriptions);
        }

        private async Task Initialize(CancellationToken ct)
        {
            // The result of the permission request is not used, so signing in does not depend on
            // it.
            await _permissionsService.TryGetPermission(ct, "android.permission.WRITE_EXTERNAL_STORAGE");
        }

        public void Dispose()
        {
            _subscriptions.TryDispose();
        }

        public IObservable<bool> GetAndObserveIsAuthenticated()
        {
            return _settingsService
                .GetAndObserveAuthenticationData()
                .Select(auth => auth != AuthenticationData.NotAuthenticated);
        }

        public IObservable<string> GetAndObserveCurrentUserId()
        {
            return _settingsService
                 .GetAndObserveAuthenticationData()
                 .Select(auth => auth != AuthenticationData.NotAuthenticated ? auth.User.UserId : null);
        }

        public async Task SignOut(CancellationToken ct)
        {
            // Server logout errors, including cancellation, are logged and swallowed. The finally
            // block still clears the local data, so the observers above switch to signed out.
            try
            {
                await _triviaClient.LogoutUser(ct);
            }
            catch (Exception ex)
            {
                this.Log().Error("Failed to log out server-side", ex);
            }
            finally
            {
                await _settingsService.SetAuthenticationData(ct, AuthenticationData.NotAuthenticated);
            }
        }

        public async Task<bool> SignIn(CancellationToken ct, AuthenticationSource source, string userIdentifier = null, string password = null)
        {
            // Email uses the supplied identifier and password; the social sources ignore them. Any
            // other source returns false.
            switch (source)
            {
                case AuthenticationSource.Email:
                    return await SignInWithEmail(ct, userIdentifier, password);
                case AuthenticationSource.Facebook:
                    return await ConnectWithFacebook(ct);
                case AuthenticationSource.Google:
                    return await ConnectWithGoogle(ct);
                case AuthenticationSource.Twitter:
                    return await ConnectWithTwitter(ct);
            }
            return false;
        }

        public async Task<bool> SignInWithEmail(CancellationToken ct, string email = null, string password = null)
        {
            // Unlike the social paths, exceptions from the client are not caught here and reach
            // the caller.
            var authData = await _triviaClient.LoginUser(ct, email, password);
            // Only a real result is stored, so a failed login leaves any existing stored
            // authentication in place.
            if (authData != AuthenticationData.NotAuthenticated)
            {
                await _settingsService.SetAuthenticationData(ct, authData);
            }
            return authData != AuthenticationData.NotAuthenticated;
        }

        private async Task<bool> ConnectWithFacebook(CancellationToken ct)
        {
            try
            {
                // Each step must succeed in order: provider token, then provider user, then server
                // login. A missing token, a null user or a NotAuthenticated reply returns false
                // without storing anything.
                var auth = await _facebookProvider().Authenticate(ct);
                if (auth?.AccessToken != null)
                {
                    // The requested fields include the id, whose value is passed to the server
                    // together with the access token.
                    var user = await _facebookProvider().GetUser(ct, auth, new UserInfoOptions { Fields = "name,id,email" });
                    if (user != null)
                    {
                        var authData = await _triviaClient.LoginSocial(ct, AuthenticationSource.Facebook, auth.AccessToken, user.Id);
                        if (authData != AuthenticationData.NotAuthenticated)
                        {
                            await _settingsService.SetAuthenticationData(ct, authData);
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the chain is logged and turned into false.
                ex.Log();
            }
            return false;
        }

        private async Task<bool> ConnectWithTwitter(CancellationToken ct)
        {
            try
            {
                // The options instance is read back after the call. Sign-in proceeds only if its
                // Response carries an access token that passes HasValue.
                var userInfoOptions = new UserInfoOptions();
                var user = await _twitterProvider().GetUserDirect(ct, userInfoOptions);
                if (user != null && userInfoOptions.Response != null && userInfoOptions.Response.AccessToken.HasValue())
                {
                    // The server receives the user's own OAuth token and secret, not the access
                    // token checked above.
                    var authData = await _triviaClient.LoginSocial(ct, AuthenticationSource.Twitter, user.OauthToken, user.Id, user.OauthTokenSecret);
                    if (authData != AuthenticationData.NotAuthenticated)
                    {
                        await _settingsService.SetAuthenticationData(ct, authData);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Log();
            }
            return false;
        }

        private async Task<bool> ConnectWithGoogle(CancellationToken ct)
        {
            try
            {
                // Follows the same steps as the Facebook flow, using the Google provider and
                // source.
                var auth = await _googleProvider().Authenticate(ct);
                if (auth?.AccessToken != null)
                {
                    var user = await _googleProvider().GetUser(ct, auth, new UserInfoOptions { Fields = "name,id,email" });
                    if (user != null)
                    {
                        var authData = await _triviaClient.LoginSocial(ct, AuthenticationSource.Google, auth.AccessToken, user.Id);
                        if (authData != AuthenticationData.NotAuthenticated)
                        {
                            await _settingsService.SetAuthenticationData(ct, authData);
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Log();
            }
            return false;
        }

        public Task SendForgotPasswordRequest(CancellationToken ct, string email)
        {
            // Throws on a null email before any request is made; the client task is returned
            // without awaiting.
            email.Validation().NotNull("email");
            return _triviaClient.SendForgotPasswordRequest(ct, email);
        }
    }
}
