/*
 * Merges the service's Activated and Deactivated streams into one stream of true on activation and
 * false on deactivation, in the order they arrive.
 */
using velneNex.Umbrella.Services.Contract.ApplicationState;
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace Umbrella.Components.Location.Android
{
    public static class IApplicationStateServiceExtensions
    {
        public static IObservable<bool> ObserveIsActive(this IApplicationStateService service)
        {
            return Observable.Merge(
                service.Activated.Select(_ => true),
                service.Deactivated.Select(_ => false));
        }
    }
}
