/*
 * Wraps one event-content fetch in an observable that emits null first and then the fetched
 * content, logging how long the fetch took.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using System;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using ValsaLia.Business.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class EventServiceExtensions
	{
		public static IObservable<EventContent> GetAndObserveEventInformation(this IEventService service, Event @event, IScheduler scheduler)
		{
			// The stopwatch starts when the observable is built, not on subscription, so the
			// logged time includes any wait before subscribing.
			Stopwatch stopwatch = Stopwatch.StartNew();

			return Observable.FromAsync(async ct => await service.GetEventContent(ct, @event))
				.SubscribeOn(scheduler)
				.LogDebug(service.Log(), null, eventContent => "Retrieving event content for event {0} took {1} ms.".InvariantCultureFormat(eventContent?.EventManifest?.EventId, stopwatch.ElapsedMilliseconds))
				.StartWith(default(EventContent));
		}
	}
}
