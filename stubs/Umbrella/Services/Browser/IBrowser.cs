// Stand-in for the maker's browser task contract (velneNex.Umbrella.Utilities.Tasks.Browser): opening an address in
// the system's browser or the app that handles its scheme.
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Utilities.Tasks.Browser
{
	public enum DesiredViewSize
	{
		Default,
		FullScreen,
	}

	public enum DesiredViewPosition
	{
		Default,
		Center,
	}

	public interface IBrowser
	{
		Task NavigateToAsync(CancellationToken ct, Uri uri);

		Task NavigateToAsync(CancellationToken ct, Uri uri, DesiredViewSize size, DesiredViewPosition position);
	}

	public static class BrowserExtensions
	{
		/// <summary>
		/// Opens the address when subscribed to; gives one value once it is opened.
		/// </summary>
		public static IObservable<Unit> NavigateToAsync(this IBrowser browser, string uri)
		{
			return Observable.FromAsync(ct => browser.NavigateToAsync(ct, new Uri(uri)));
		}
	}
}
