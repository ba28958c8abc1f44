// Stand-in for the maker's browser and intent services (Umbrella.Services.Browser, Umbrella.Services.Intent,
// Umbrella.Services.Contracts.Intent): a web address opens in the device's browser, through a "view" intent that the
// host hands to another app.
using System;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Utilities.Tasks.Browser;

namespace Umbrella.Services.Contracts.Intent
{
	public interface IIntentService
	{
		/// <summary>
		/// Starts the activity that answers the intent.
		/// </summary>
		void StartActivity(global::Android.Content.Intent intent);
	}
}

namespace Umbrella.Services.Intent
{
	public class IntentService : Umbrella.Services.Contracts.Intent.IIntentService
	{
		public void StartActivity(global::Android.Content.Intent intent) => global::Android.App.Application.Context.StartActivity(intent);
	}
}

namespace Umbrella.Services.Browser
{
	public class BrowserService : IBrowser
	{
		private readonly Umbrella.Services.Intent.IntentService _intents;

		public BrowserService(Umbrella.Services.Intent.IntentService intents)
		{
			_intents = intents;
		}

		public Task NavigateToAsync(CancellationToken ct, Uri uri) => NavigateToAsync(ct, uri, DesiredViewSize.Default, DesiredViewPosition.Default);

		public Task NavigateToAsync(CancellationToken ct, Uri uri, DesiredViewSize size, DesiredViewPosition position)
		{
			_intents.StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(uri.AbsoluteUri)));
			return Task.CompletedTask;
		}
	}
}
