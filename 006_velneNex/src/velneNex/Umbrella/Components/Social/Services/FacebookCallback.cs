/*
 * Adapts the Facebook SDK's callback interface to three delegates, so each SDK outcome runs the
 * matching action given at construction.
 */
using System;
using Xamarin.Facebook;

namespace velneNex.Umbrella.Components.Social.Services
{
	/// <summary>
	/// A Facebook SDK callback that hands its outcome to the given actions.
	/// </summary>
	public class FacebookCallback<TResult> : Java.Lang.Object, IFacebookCallback
		where TResult : Java.Lang.Object
	{
		private readonly Action<TResult> _onSuccess;
		private readonly Action _onCancel;
		private readonly Action<FacebookException> _onError;

		public FacebookCallback(Action<TResult> onSuccess, Action onCancel, Action<FacebookException> onError)
		{
			_onSuccess = onSuccess;
			_onCancel = onCancel;
			_onError = onError;
		}

		/// <summary>
		/// The SDK's result arrives as a plain Java object and is cast to TResult before the
		/// success action sees it.
		/// </summary>
		public void OnSuccess(Java.Lang.Object result) => _onSuccess((TResult)result);

		public void OnCancel() => _onCancel();

		public void OnError(FacebookException error) => _onError(error);
	}
}
