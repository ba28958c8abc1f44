// Stand-in for the maker's view extensions (Umbrella.Views.Extensions): the scheduler that runs a view's work on the
// UI dispatcher; and for Rx's scheduler over the UI framework's dispatcher (System.Reactive.Concurrency.
// CoreDispatcherScheduler, which Rx ships only for Windows), with the maker's idle-priority one.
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
		public static IScheduler GetDispatcherBatchedScheduler(this Android.Views.View view) => new CoreDispatcherScheduler(CoreDispatcher.Main, CoreDispatcherPriority.Normal);
	}
}

namespace System.Reactive.Concurrency
{
	public class CoreDispatcherScheduler : LocalScheduler
	{
		private readonly CoreDispatcher _dispatcher;
		private readonly CoreDispatcherPriority _priority;

		public CoreDispatcherScheduler(CoreDispatcher dispatcher, CoreDispatcherPriority priority)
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

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// Runs its work on the dispatcher when nothing of a higher priority waits.
	/// </summary>
	public sealed class IdleCoreDispatcherScheduler : CoreDispatcherScheduler
	{
		public IdleCoreDispatcherScheduler(CoreDispatcher dispatcher)
			: base(dispatcher, CoreDispatcherPriority.Idle)
		{
		}
	}
}
