/*
 * Signs a user in with Facebook on Android, then reads the profile from the repository's "me"
 * path. Authenticate starts a transparent FacebookLoginActivity and waits on the dispatcher
 * scheduler for the activity tracker to report that the activity has resumed. It then registers
 * login callbacks on the activity and launches the Facebook login, and those callbacks complete
 * the TaskCompletionSource that Authenticate returns. GetUserDirect chains Authenticate into
 * GetUser, which queries with the access token and the requested fields. The SDK is initialized in
 * the constructor.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json;
using velneNex.Umbrella.Components.Social.Contracts;
using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Query;
using Uno.UI;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;

namespace velneNex.Umbrella.Components.Social.Services
{
	/// <summary>
	/// A service to get the authenticated user details directly from Facebook.
	/// </summary>
	public class FacebookService : IUserProvider<FacebookUser>
	{
		/// <summary>
		/// Used when the constructor receives null scopes; an empty array passed in is kept as
		/// given.
		/// </summary>
		private static readonly string[] _DefaultScopes = { "public_profile" };

		private readonly IRepository _repository;
		private readonly IScheduler _dispatcherScheduler;
		private readonly string _appId;
		private readonly string[] _scopes;
		private readonly string _displayName;
		
		public FacebookService(IRepository facebookRepository, IScheduler dispatcherScheduler, string appId,
			string redirectUrl = null, string[] scopes = null, string displayName = null)
		{
            // A null repository or scheduler, or a null or empty app id, fails here through the
            // validation helpers.
            _repository = facebookRepository.Validation().NotNull(nameof(facebookRepository));
            _dispatcherScheduler = dispatcherScheduler.Validation().NotNull(nameof(dispatcherScheduler));
            _appId = appId.Validation().NotNullOrEmpty(nameof(appId));
            _scopes = scopes ?? _DefaultScopes;
			_displayName = displayName;

			InitializePerPlatform();
		}

		private void InitializePerPlatform()
		{
			FacebookSdk.SdkInitialize(ContextHelper.Current);
		}

		public string ProviderName
		{
			get { return "Facebook"; }
		}

		public Task<FacebookUser> GetUser(CancellationToken ct, AuthenticationResponse response, UserInfoOptions options = null)
        {
			// With no options, or with null Fields, only name and id are requested: options = null
			// gives fields "name,id".
			var fields = options?.Fields ?? "name,id";

			return GetUserInfo(ct, response.AccessToken, fields);
		}

		public async Task<FacebookUser> GetUserDirect(CancellationToken ct, UserInfoOptions options = null)
		{
			var response = await Authenticate(ct);

			// A null response or token, as the cancel callback produces, yields a null user
			// instead of an exception.
			if (response?.AccessToken == null)
				return null;

			if (options != null)
			{
				// Hands the caller the authentication response alongside the user.
				options.Response = response;
			}

			return await GetUser(ct, response, options);
		}

		private Task<FacebookUser> GetUserInfo(CancellationToken ct, string accessToken, string fields)
		{
			// Issues a GET on the repository with path "me" and the token, format and fields as
			// query parameters. It maps the body to FacebookUser and completes with the first
			// entity, honouring ct.
			return _repository.Get().AppendPath("me")
				.Param("access_token", accessToken)
				.Param("format", "json")
				.Param("fields", fields)
				.ToQuery()
				.ToEntity<FacebookUser>()
				.FirstAsync(ct);
		}

		public Task<AuthenticationResponse> Authenticate(CancellationToken ct)
		{
			Context context = ContextHelper.Current;

			Intent intent = new Intent(context, typeof(FacebookLoginActivity));

			// The task completes through the login callbacks below or when ct is cancelled; if the
			// activity never resumes and ct is not cancelled, it stays pending.
			var tcs = new TaskCompletionSource<AuthenticationResponse>();

			// On success, a null LoginResult gives a null response; otherwise the SDK token string
			// becomes the access token.
			Action<LoginResult> OnFacebookLoginResultAvailable =
				result =>
				{
					if (result == null)
						tcs.TrySetResult(null);
					else
						tcs.TrySetResult(new AuthenticationResponse(ProviderName, "",
							result.AccessToken.Token));
				};

			// Runs on the dispatcher scheduler and waits for the next resume of a
			// FacebookLoginActivity. The repository must implement IServiceLocatorProvider or this
			// cast throws.
			var watcher = Scheduler.ScheduleAsync(_dispatcherScheduler, async(s, ct2) =>
			{
				var ProxyFacebookResultActivity = await
					((IServiceLocatorProvider)_repository).ServiceLocator
						.GetInstance<global::Umbrella.Services.Android.Navigation.IActivityTracker>()
						.ObserveResume()
						.OfType<FacebookLoginActivity>()
						.FirstAsync(ct2);

				// The cancel and error callbacks finish the activity through this weak reference,
				// so they do not keep it alive.
				WeakReference<Activity> activityWeakRef = new WeakReference<Activity>(ProxyFacebookResultActivity);

				ProxyFacebookResultActivity
					.RegisterCallback(new FacebookCallback<LoginResult>(OnFacebookLoginResultAvailable,
					() =>
					{
						tcs.TrySetResult(null);

						activityWeakRef.GetTarget()?.Finish();
					},
					e =>
					{
						tcs.TrySetException(e);

						activityWeakRef.GetTarget()?.Finish();
					})
				);

				// Login starts only after the callbacks are registered, so its result reaches this
				// task.
				ProxyFacebookResultActivity.LaunchFacebookActivity(_scopes);
			});

			// Cancelling stops the wait for the activity and cancels the task. Because every
			// completion uses TrySet, a later callback has no effect.
			ct.Register(() =>
			{
				watcher.Dispose();
				tcs.TrySetCanceled();
			});

			// Started after the watcher is scheduled, so the watcher is the one awaiting its
			// resume.
			context.StartActivity(intent);

			return tcs.Task;
		}

		[Activity(Theme = "@style/Theme.Transparent")]
		class FacebookLoginActivity : BaseActivity
		{
			/// <summary>
			/// Created in OnCreate; while it is null, RegisterCallback only logs a warning and
			/// registers nothing.
			/// </summary>
			private ICallbackManager _callbackManager;

			public void RegisterCallback(IFacebookCallback callback)
			{
				if (_callbackManager == null)
				{
					if (this.Log().IsWarnEnabled)
					{
						this.Log().Warn("No callback registered, activity has probably not been created.");
					}

					return;
				}

				LoginManager.Instance.RegisterCallback(_callbackManager, callback);
			}

			public void LaunchFacebookActivity(string[] scopes)
			{
				LoginManager.Instance.LogInWithReadPermissions(this, scopes);
			}

			protected override void OnCreate(Bundle bundle)
			{
				base.OnCreate(bundle);

				_callbackManager = CallbackManagerFactory.Create();
			}

			protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
			{
				base.OnActivityResult(requestCode, resultCode, data);

				// Passes the login result to the callback manager, which invokes the registered
				// callback, then closes this proxy activity.
				_callbackManager.OnActivityResult(requestCode, (int) resultCode, data);

				Finish();
			}
		}
	}
}
