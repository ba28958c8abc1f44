/*
 * Wraps one timed action of TimeScheduler with its due time, running it once and letting disposal
 * cancel it.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;

namespace ApplicationFramework.Concurrency
{
	internal class TimeSchedulerQueueItem<TState> : ITimeSchedulerQueueItem
	{
	    private readonly TimeScheduler _owner;
		private readonly SingleAssignmentDisposable _execution = new SingleAssignmentDisposable();
	    private TState _state;
		private Func<IScheduler, TState, IDisposable> _action;
        private bool _isDisposed;

		public TimeSchedulerQueueItem(TimeScheduler owner, TState state, long dueTime, Func<IScheduler, TState, IDisposable> action)
		{
			DueTime = dueTime;
			_state = state;
		    _owner = owner;
		    _action = action;
		}

		public long DueTime { get; }

	    public void Execute()
	    {
	        // A disposed item does nothing, even if Run took it from the queue before it was
	        // cancelled.
	        if (_execution.IsDisposed)
	        {
	            return;
            }

		    // Keeping the action's result means that disposing the item also disposes the work it
		    // started; state and action are then dropped to free their references.
		    _execution.Disposable = _action(_owner, _state);
            _state = default(TState);
		    _action = null;
	    }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    _execution.Dispose();

                    // Removing the item from the owner's queue keeps a cancelled item from holding
                    // its place.
                    _owner.RemoveQueueItem(this);
                }
                // Set after the first call, so later Dispose calls do nothing.
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
