// Stand-in for the maker's task scheduling helper (System.Reactive.Concurrency.SchedulerExtensions): an asynchronous work item started on
// a scheduler, cancelled when its subscription is disposed.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;

namespace System.Reactive.Concurrency
{
	public static class SchedulerExtensions
	{
		/// <summary>
		/// Starts the work on the scheduler; disposing the result cancels its token (or keeps it from starting).
		/// A failure is logged.
		/// </summary>
		public static IDisposable ScheduleTask(this IScheduler scheduler, Func<CancellationToken, IScheduler, Task> work)
		{
			var cancellation = new CancellationDisposable();
			var scheduled = scheduler.Schedule(async () =>
			{
				try
				{
					await work(cancellation.Token, scheduler);
				}
				catch (OperationCanceledException) when (cancellation.IsDisposed)
				{
				}
				catch (Exception error)
				{
					scheduler.Log().Error("A scheduled task failed.", error);
				}
			});
			return new CompositeDisposable(scheduled, cancellation);
		}
	}
}
