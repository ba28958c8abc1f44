// Stand-in for the maker's media source (velneNex.Umbrella.Components.Media.Presentation) and the web cache service
// contract (velneNex.Umbrella.Web.Cache) the diagnostics screen calls.
using System;
using System.Reactive;

namespace velneNex.Umbrella.Components.Media.Presentation
{
	/// <summary>
	/// What a media player plays: the address of a video.
	/// </summary>
	public class MediaSource
	{
		public MediaSource(string uri)
		{
			Uri = uri;
		}

		public string Uri { get; }

		public override string ToString() => Uri;
	}
}

namespace velneNex.Umbrella.Web.Cache
{
	public interface ICacheService
	{
		/// <summary>
		/// Removes every entry when subscribed to; gives one value once done.
		/// </summary>
		IObservable<Unit> ClearAsync();

		/// <summary>
		/// Removes the expired entries when subscribed to; gives one value once done.
		/// </summary>
		IObservable<Unit> Scavenge();
	}
}
