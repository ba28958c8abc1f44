using ApplicationFramework.Extensions;
using velneNex.Umbrella;
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	/// <summary>
	/// This extension to support all services that require schedulers
	/// </summary>
	public static class SchedulerProviderExtensions
	{
		public static IObservable<TResult> Defer<TResult>(this ISchedulerProvider schedulerProvider, Func<IScheduler, IObservable<TResult>> selector)
		{
			// Waits for the scheduler asynchronously on each subscription, then builds the stream
			// with it. Passing a null event asks for the default time scheduler.
			return Observable.DeferAsync(async ct =>
			{
				var scheduler = await schedulerProvider.GetTimeScheduler(ct, null);

				return selector(scheduler);
			});
		}


		/// <summary>
		/// Same as Defer, but the selector is asynchronous and receives the subscription's
		/// cancellation token.
		/// </summary>
		public static IObservable<TResult> DeferAsync<TResult>(this ISchedulerProvider schedulerProvider, FuncAsync<IScheduler, IObservable<TResult>> selector)
		{
			return Observable.DeferAsync(async ct =>
			{
				var scheduler = await schedulerProvider.GetTimeScheduler(ct, null);

				return await selector(ct, scheduler);
			});
		}

		/// <summary>
		/// This method returns a scheduler, depending on whether or not we have a campaign date (for now, most importantly to
		/// support presentation mode.
		/// </summary>
		public async static Task<IScheduler> GetTimeScheduler(this ISchedulerProvider schedulerProvider, CancellationToken ct, Campaign campaign)
		{
			// Uses the campaign's earliest event to pick the time. A null campaign, or one with no
			// events, passes a null event.
			return await schedulerProvider.GetTimeScheduler(ct, campaign?.GetFirstEvent());
		}

		public async static Task TryRefreshTime(this ISchedulerProvider schedulerProvider, CancellationToken ct, Campaign campaign)
		{
			var @event = campaign?.GetFirstEvent();
			// Does nothing without an event, so a campaign with no events sends no heartbeat.
			if (@event != null)
			{
				//this is acting as a heartbeat
				await schedulerProvider.RefreshTime(ct, @event);
			}
		}
	}
}
