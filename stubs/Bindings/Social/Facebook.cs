// Stand-in for the Facebook SDK binding (Xamarin.Facebook, Xamarin.Facebook.Login): a plain stand-in. Logging in starts
// the SDK's login activity for a result, as the SDK does; there the host's Facebook account (Bindings.Social
// SocialAccounts) signs in, and the activity's result reaches the callback registered on the caller's callback manager:
// success with that account's access token, or cancel when the host has no Facebook account.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Bindings.Social;

namespace Xamarin.Facebook
{
	public static class FacebookSdk
	{
		private static Context _applicationContext;

		internal static bool IsInitialized => _applicationContext != null;

		public static void SdkInitialize(Context context)
		{
			_applicationContext = context ?? throw new ArgumentNullException(nameof(context));
		}
	}

	public class FacebookException : Exception
	{
		public FacebookException(string message)
			: base(message)
		{
		}
	}

	public class AccessToken : Java.Lang.Object
	{
		public AccessToken(string token)
		{
			Token = token;
		}

		public string Token { get; }
	}

	public interface IFacebookCallback
	{
		void OnSuccess(Java.Lang.Object result);

		void OnCancel();

		void OnError(FacebookException error);
	}

	public interface ICallbackManager
	{
		/// <summary>
		/// Hands an activity result to the callback registered for its request code; false when there is none.
		/// </summary>
		bool OnActivityResult(int requestCode, int resultCode, Intent data);
	}

	public static class CallbackManagerFactory
	{
		public static ICallbackManager Create() => new CallbackManager();
	}

	internal sealed class CallbackManager : ICallbackManager
	{
		private readonly Dictionary<int, Action<int, Intent>> _callbacks = new Dictionary<int, Action<int, Intent>>();

		public void Register(int requestCode, Action<int, Intent> callback)
		{
			lock (_callbacks)
			{
				_callbacks[requestCode] = callback;
			}
		}

		public bool OnActivityResult(int requestCode, int resultCode, Intent data)
		{
			Action<int, Intent> callback;
			lock (_callbacks)
			{
				if (!_callbacks.TryGetValue(requestCode, out callback))
				{
					return false;
				}
			}
			callback(resultCode, data);
			return true;
		}
	}

	/// <summary>
	/// The SDK's login activity: the host's Facebook account signs in, and the activity finishes with its access token,
	/// or cancelled.
	/// </summary>
	[Activity(Theme = "@style/com_facebook_activity_theme")]
	public class FacebookActivity : Activity
	{
		internal const string AccessTokenExtra = "com.facebook.AccessToken";

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			var account = SocialAccounts.Get(SocialAccounts.Facebook);
			if (account == null)
			{
				SetResult(Result.Canceled);
			}
			else
			{
				var data = new Intent(this, typeof(FacebookActivity));
				data.PutExtra(AccessTokenExtra, account.Token);
				SetResult(Result.Ok, data);
			}
			Finish();
		}
	}
}

namespace Xamarin.Facebook.Login
{
	public class LoginResult : Java.Lang.Object
	{
		public LoginResult(AccessToken accessToken)
		{
			AccessToken = accessToken;
		}

		public AccessToken AccessToken { get; }
	}

	public class LoginManager
	{
		/// <summary>
		/// The request code of the login activity's result.
		/// </summary>
		private const int LoginRequestCode = 64206;

		public static LoginManager Instance { get; } = new LoginManager();

		public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
		{
			((CallbackManager)callbackManager).Register(LoginRequestCode, (resultCode, data) =>
			{
				var token = data?.GetStringExtra(FacebookActivity.AccessTokenExtra);
				if (resultCode == (int)Result.Ok && token != null)
				{
					callback.OnSuccess(new LoginResult(new AccessToken(token)));
				}
				else if (resultCode == (int)Result.Canceled)
				{
					callback.OnCancel();
				}
				else
				{
					callback.OnError(new FacebookException("The login activity gave no access token."));
				}
			});
		}

		/// <summary>
		/// Starts the login activity from the activity, for a result that the activity hands to its callback manager.
		/// </summary>
		public void LogInWithReadPermissions(Activity activity, ICollection<string> permissions)
		{
			if (!FacebookSdk.IsInitialized)
			{
				throw new FacebookException("The SDK has not been initialized, make sure to call FacebookSdk.SdkInitialize() first.");
			}
			var intent = new Intent(activity, typeof(FacebookActivity));
			intent.PutExtra("permissions", string.Join(",", permissions));
			activity.StartActivityForResult(intent, LoginRequestCode);
		}
	}
}
