/*
 * Builds countdown streams toward an end time. Ticks come from one scheduler and the current time
 * from another, so they can be set separately.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using ApplicationFramework.Entities;
using velneNex.Umbrella.Extensions;

namespace ApplicationFramework.Extensions
{
	public static class SchedulerExtensions
	{
		/// <summary>
		/// Maps the Null snapshot to a null TimeSpan and any other snapshot to its Remaining.
		/// </summary>
		public static IObservable<TimeSpan?> ObserveCountdownTo(
			this IScheduler scheduler, DateTimeOffset? endDate, TimeSpan interval, IScheduler timeScheduler) =>
			scheduler.ObserveCountdownInfoTo(endDate, interval, timeScheduler).Select(x => x.IsNull ? (TimeSpan?)null : x.Remaining);

		public static IObservable<CountdownInfo> ObserveCountdownInfoTo(
			this IScheduler scheduler, DateTimeOffset? endDate, TimeSpan interval, IScheduler timeScheduler)
		{
			// A missing end date yields a single Null snapshot instead of a timer.
			if (!endDate.HasValue)
			{
				return Observable.Return(CountdownInfo.Null, scheduler);
			}

			return scheduler.ObserveCountdownInfoTo(endDate.Value, interval, timeScheduler);
		}

		public static IObservable<CountdownInfo> ObserveCountdownInfoTo(
			this IScheduler scheduler, DateTimeOffset endDate, TimeSpan interval, IScheduler timeScheduler)
		{
			// Emits at once, then every interval. With 10 s left and a 1 s interval the values run
			// 10 s, 9 s and so on, and the stream stops on the Remaining ticks > 0 test.
			return Observable
				.Timer(TimeSpan.Zero, interval, scheduler)
				.Select(_ => new CountdownInfo(endDate, timeScheduler.GetRoundedRemainingTime(endDate)))
				.TakeWhileWithLast(info => info.Remaining.Ticks > 0);
		}

		private static TimeSpan GetRoundedRemainingTime(this IScheduler scheduler, DateTimeOffset endDate)
		{
			// Time left is negative once the end has passed, so it is held at zero.
			var remainingTime = endDate - scheduler.Now;
			return remainingTime < TimeSpan.Zero ? TimeSpan.Zero : remainingTime;
		}
	}
}
