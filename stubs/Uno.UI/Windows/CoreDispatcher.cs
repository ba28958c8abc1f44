// Stand-in for the UI framework's dispatcher (Windows.UI.Core.CoreDispatcher): the UI thread's work queue. Work is
// queued by priority and run one item at a time, highest priority first, on the host's main looper.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Windows.UI.Core
{
	public enum CoreDispatcherPriority
	{
		Idle = -2,
		Low = -1,
		Normal = 0,
		High = 1,
	}

	public delegate void DispatchedHandler();

	public sealed class CoreDispatcher
	{
		// One queue per priority, highest first.
		private readonly Queue<Action>[] _queues = { new Queue<Action>(), new Queue<Action>(), new Queue<Action>(), new Queue<Action>() };
		private readonly object _gate = new object();
		private readonly Android.OS.Handler _mainThread = new Android.OS.Handler(Android.OS.Looper.MainLooper);

		/// <summary>
		/// The dispatcher of the app's UI thread.
		/// </summary>
		public static CoreDispatcher Main { get; } = new CoreDispatcher("UI");

		private readonly string _name;

		private CoreDispatcher(string name)
		{
			_name = name;
		}

		/// <summary>
		/// Whether the caller runs on this dispatcher's thread.
		/// </summary>
		public bool HasThreadAccess => Android.OS.Looper.MyLooper() == Android.OS.Looper.MainLooper;

		/// <summary>
		/// Queues the handler; the task completes when it has run, or faults with what it threw.
		/// </summary>
		public Task RunAsync(CoreDispatcherPriority priority, DispatchedHandler agileCallback)
		{
			var completion = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);

			Enqueue(priority, () =>
			{
				try
				{
					agileCallback();
					completion.TrySetResult(null);
				}
				catch (Exception e)
				{
					completion.TrySetException(e);
				}
			});

			return completion.Task;
		}

		private void Enqueue(CoreDispatcherPriority priority, Action work)
		{
			lock (_gate)
			{
				_queues[CoreDispatcherPriority.High - priority].Enqueue(work);
			}
			// Each item queued gives the main looper one turn, which runs the highest-priority item waiting then.
			_mainThread.Post(() =>
			{
				Action next;
				lock (_gate)
				{
					TryDequeue(out next);
				}
				next?.Invoke();
			});
		}

		private bool TryDequeue(out Action work)
		{
			foreach (var queue in _queues)
			{
				if (queue.Count > 0)
				{
					work = queue.Dequeue();
					return true;
				}
			}

			work = null;
			return false;
		}
	}
}
