/*
 * Provides an Rx scheduler whose clock is a remote base time plus the time elapsed on a local
 * stopwatch, and runs timed work in due-time order. Timed Schedule calls turn their due time into
 * absolute UTC ticks. They add an item to an immutable sorted queue by compare-and-swap, then call
 * EnsureRunning, which arms one pending call on the inner scheduler for the earliest item. Run
 * executes one due item and re-arms for the rest. Queue items remove themselves through
 * RemoveQueueItem when disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using ApplicationFramework.Concurrency;
using velneNex.Umbrella.Extensions;

namespace ApplicationFramework.Concurrency
{
	public sealed class TimeScheduler : IScheduler, IDisposable
	{
	    private readonly IStopwatchProvider _stopwatchProvider;
	    /// <summary>
	    /// Holds the single pending Run on the inner scheduler; assigning a new one disposes the
	    /// one before it.
	    /// </summary>
	    private readonly SerialDisposable _queueDisposable = new SerialDisposable();
		private readonly IScheduler _innerScheduler;
	    /// <summary>
	    /// UTC ticks of the remote time at the moment _serverTimeStopwatch started; UpdateBaseTime
	    /// replaces both together.
	    /// </summary>
	    private long _baseRemoteTime;
		private IStopwatch _serverTimeStopwatch;
		/// <summary>
		/// Immutable set swapped atomically, so readers take a snapshot without locking. The
		/// comparer orders by DueTime, then by item, so items with equal due times all stay.
		/// </summary>
		private ImmutableSortedSet<ITimeSchedulerQueueItem> _queue = ImmutableSortedSet<ITimeSchedulerQueueItem>.Empty
			.WithComparer(new TimeSchedulerQueueItemComparer());
	    private int _isDisposed;
 
		public TimeScheduler(DateTimeOffset baseServerTime, IStopwatchProvider stopwatchProvider, IScheduler innerScheduler)
		{
		    _stopwatchProvider = stopwatchProvider.Validation().NotNull(nameof(stopwatchProvider));
            _innerScheduler = innerScheduler.Validation().NotNull(nameof(innerScheduler));
            UpdateBaseTime(baseServerTime);
		}

		public DateTimeOffset Now =>
			new DateTimeOffset(GetServerTicks(), TimeSpan.Zero);

		public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action)
        {
			// Runs at once on the inner scheduler without queueing, but hands this scheduler to
			// the action so any rescheduling inside it uses the server clock.
			return _innerScheduler.Schedule(state, (_, s) => action(this, s));
		}

		public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
		{
			// Example: at server ticks 1,000, a one-second dueTime (10,000,000 ticks) gives an
			// absolute DueTime of 10,001,000.
			return Schedule(state, GetServerTicks() + dueTime.Ticks, action);
		}

		public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action)
		{
            // UtcTicks matches Now, which is built with a zero offset.
            return Schedule(state, dueTime.UtcTicks, action);
        }

        private IDisposable Schedule<TState>(TState state, long dueTime, Func<IScheduler, TState, IDisposable> action)
        {
            var queueItem = new TimeSchedulerQueueItem<TState>(this, state, dueTime, action);

            TransactionalUpdate(ref _queue, queueItem, (q, i) => q.Add(i));

            EnsureRunning();

            return queueItem;
        }

	    /// <summary>
	    /// Resets the clock. UTC ticks are read from time, matching Now. EnsureRunning
	    /// re-arms the timer because pending due times are now measured against the new base.
	    /// </summary>
	    public void UpdateBaseTime(DateTimeOffset time)
	    {
	        _baseRemoteTime = time.UtcTicks;
		    _serverTimeStopwatch = _stopwatchProvider.StartStopwatch();

            EnsureRunning();
	    }

		private long GetServerTicks()
		{
			return _baseRemoteTime + _serverTimeStopwatch.Elapsed.Ticks;
		}

		private void EnsureRunning()
		{
			lock (_queueDisposable)
			{
				// An empty queue returns early and leaves any earlier pending Run in place.
				var first = _queue.FirstOrDefault();
				if (first == null)
				{
					return;
				}

				// Example: DueTime 10,001,000 at server ticks 10,000,400 gives diff 600, so Run is
				// scheduled 600 ticks later; zero or less runs it at once.
				var diff = first.DueTime - GetServerTicks();
				_queueDisposable.Disposable =
					diff <= 0
						? _innerScheduler.Schedule(() => Run())
						: _innerScheduler.Schedule(TimeSpan.FromTicks(diff), () => Run());
			}
		}

		private void Run()
		{
		    // Server time is read once, so an item that falls due while this call runs waits for a
		    // later Run.
		    long serverTicks = GetServerTicks();
		    while (true)
			{
				var queue = _queue;
				ITimeSchedulerQueueItem first = queue.FirstOrDefault();
                if (first == null)
				{
					break;
				}

				if (first.DueTime > serverTicks)
				{
                    EnsureRunning();
					break;
				}

                var newQueue = queue.Remove(first);
				// Only the thread whose swap succeeds executes the item; on failure the loop
				// re-reads the queue and tries again.
				if (Interlocked.CompareExchange(ref _queue, newQueue, queue) == queue)
				{
					try
					{
						first.Execute();
					}
					finally
					{
						// Re-arming sits in finally so that an action that throws does not stop
						// later items.
						if (_queue.Any())
						{
                              EnsureRunning();
						}
					}

					break;
				}
			}
		}
        internal void RemoveQueueItem(ITimeSchedulerQueueItem item)
        {
            TransactionalUpdate(ref _queue, item, (q, i) => q.Remove(i));
        }

        /// <summary>
        /// Lock-free update: the selector may run several times under contention, so it must have
        /// no side effects; the value finally stored is returned.
        /// </summary>
        public static T TransactionalUpdate<T, TParam>(ref T original, TParam param, Func<T, TParam, T> selector)
            where T : class
        {
            T initial, temp;
            do
            {
                initial = original;
                temp = selector(initial, param);
            }
            while (Interlocked.CompareExchange(ref original, temp, initial) != initial);

            return temp;
        }

        private void Dispose(bool disposing)
        {
            // The flag is set once, so only the first call empties the queue and cancels the
            // pending Run.
            if (Interlocked.CompareExchange(ref _isDisposed, 1, 0) == 0)
            {
                if (disposing)
                {
                    Interlocked
                        .Exchange(ref _queue, ImmutableSortedSet<ITimeSchedulerQueueItem>.Empty)
                        .DisposeAllOrLog("Failed to dispose an item");
                    _queueDisposable.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private class TimeSchedulerQueueItemComparer : IComparer<ITimeSchedulerQueueItem>
		{
			public int Compare(ITimeSchedulerQueueItem x, ITimeSchedulerQueueItem y)
			{
				var order = x.DueTime.CompareTo(y.DueTime);
				// Items with equal due times are ordered by their identity hash codes.
				return order != 0 ? order : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x).CompareTo(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(y));
			}
		}
	}
}
