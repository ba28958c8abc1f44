// Stand-in for the maker's application-state contract (velneNex.Umbrella.Services.Contract.ApplicationState): tells
// when the app comes to the foreground and when it leaves it.
using System;
using System.Reactive;

namespace velneNex.Umbrella.Services.Contract.ApplicationState
{
	public interface IApplicationStateService
	{
		/// <summary>
		/// A value each time the app comes to the foreground.
		/// </summary>
		IObservable<Unit> Activated { get; }

		/// <summary>
		/// A value each time the app leaves the foreground.
		/// </summary>
		IObservable<Unit> Deactivated { get; }
	}
}
