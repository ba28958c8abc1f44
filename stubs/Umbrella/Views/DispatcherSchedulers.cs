// Stand-in for the maker's view extensions (Umbrella.Views.Extensions): the scheduler that runs a view's work on the
// UI dispatcher.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Windows.UI.Core;

namespace Umbrella.Views.Extensions
{
	public static class ViewSchedulerExtensions
	{
		/// <summary>
		/// A scheduler that runs its work on the main UI dispatcher, work due together in the order it was given.
		/// </summary>
		public static IScheduler GetDispatcherBatchedScheduler(this Android.Views.View view) => new DispatcherScheduler(CoreDispatcher.Main, CoreDispatcherPriority.Normal);
	}

	internal sealed class DispatcherScheduler : LocalScheduler
	{
		private readonly CoreDispatcher _dispatcher;
		private readonly CoreDispatcherPriority _priority;

		public DispatcherScheduler(CoreDispatcher dispatcher, CoreDispatcherPriority priority)
		{
			_dispatcher = dispatcher;
			_priority = priority;
		}

		public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
		{
			var work = new MultipleAssignmentDisposable();
			Action run = () => _dispatcher.RunAsync(_priority, () =>
			{
				if (!work.IsDisposed)
				{
					work.Disposable = action(this, state);
				}
			});
			if (dueTime <= TimeSpan.Zero)
			{
				run();
			}
			else
			{
				work.Disposable = DefaultScheduler.Instance.Schedule(dueTime, run);
			}
			return work;
		}
	}
}
