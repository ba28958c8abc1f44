// Stand-in for the maker's prioritized background threads (velneNex.Umbrella.Concurrency): worker threads that take
// queued work by priority (a smaller value first), the schedulers handed out per priority and per scope, the app-wide
// scheduler providers, and the decorators the app puts around a scheduler (errors to a handler; the cache context,
// which has nothing to carry here).
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Concurrency
{
	public interface IScheduler2 : IPriorityScheduler
	{
	}

	public interface IPriorityEventLoopScheduler
	{
		/// <summary>
		/// Errors that the work run by the loops threw.
		/// </summary>
		IObservable<Exception> UnhandleExceptions { get; }

		IScheduler2 GetScheduler(byte priority);
	}

	public interface ISchedulersProvider
	{
		IScheduler Default { get; }
	}

	public interface ISchedulers
	{
	}

	public class TaskPriorityEventLoopSchedulerBeta : IPriorityEventLoopScheduler
	{
		private readonly SortedDictionary<byte, Queue<Action>> _queues = new SortedDictionary<byte, Queue<Action>>();
		private readonly Subject<Exception> _unhandledExceptions = new Subject<Exception>();
		private readonly Action<Exception> _unhandledExceptionHandler;

		/// <summary>
		/// Starts the loops, each on a task that the factory makes.
		/// </summary>
		public TaskPriorityEventLoopSchedulerBeta(Action<Exception> unhandledExceptionHandler, Func<Action, Task> taskFactory, ushort threadCount)
		{
			_unhandledExceptionHandler = unhandledExceptionHandler;
			for (var i = 0; i < threadCount; i++)
			{
				taskFactory(RunLoop).Start();
			}
		}

		public IObservable<Exception> UnhandleExceptions => _unhandledExceptions;

		public IScheduler2 GetScheduler(byte priority) => new PriorityScheduler(this, priority);

		private void Enqueue(byte priority, Action work)
		{
			lock (_queues)
			{
				if (!_queues.TryGetValue(priority, out var queue))
				{
					_queues[priority] = queue = new Queue<Action>();
				}
				queue.Enqueue(work);
				Monitor.Pulse(_queues);
			}
		}

		private void RunLoop()
		{
			while (true)
			{
				Action work = null;
				lock (_queues)
				{
					while (work == null)
					{
						foreach (var queue in _queues.Values)
						{
							if (queue.Count > 0)
							{
								work = queue.Dequeue();
								break;
							}
						}
						if (work == null)
						{
							Monitor.Wait(_queues);
						}
					}
				}

				try
				{
					work();
				}
				catch (Exception e)
				{
					_unhandledExceptionHandler(e);
					_unhandledExceptions.OnNext(e);
				}
			}
		}

		private sealed class PriorityScheduler : LocalScheduler, IScheduler2
		{
			private readonly TaskPriorityEventLoopSchedulerBeta _loops;
			private readonly byte _priority;

			public PriorityScheduler(TaskPriorityEventLoopSchedulerBeta loops, byte priority)
			{
				_loops = loops;
				_priority = priority;
			}

			public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
			{
				var work = new MultipleAssignmentDisposable();
				Action enqueue = () => _loops.Enqueue(_priority, () =>
				{
					if (!work.IsDisposed)
					{
						work.Disposable = action(this, state);
					}
				});
				if (dueTime <= TimeSpan.Zero)
				{
					enqueue();
				}
				else
				{
					work.Disposable = DefaultScheduler.Instance.Schedule(dueTime, enqueue);
				}
				return work;
			}
		}
	}

	/// <summary>
	/// The background scheduler of each scope: the loops' scheduler at the scope's priority, decorated as the app asks.
	/// </summary>
	public class BackgroundSchedulerProvider<TScope> : IBackgroundSchedulerProvider<TScope>
	{
		private readonly Dictionary<TScope, IPriorityScheduler> _schedulers = new Dictionary<TScope, IPriorityScheduler>();
		private readonly IPriorityEventLoopScheduler _loops;
		private readonly Func<TScope, byte> _priority;
		private readonly Func<IScheduler2, IScheduler2> _decorate;

		public BackgroundSchedulerProvider(IPriorityEventLoopScheduler loops, Func<TScope, byte> priority, Func<IScheduler2, IScheduler2> decorate)
		{
			_loops = loops;
			_priority = priority;
			_decorate = decorate;
		}

		public IPriorityScheduler Get(TScope scope)
		{
			lock (_schedulers)
			{
				if (!_schedulers.TryGetValue(scope, out var scheduler))
				{
					_schedulers[scope] = scheduler = _decorate(_loops.GetScheduler(_priority(scope)));
				}
				return scheduler;
			}
		}
	}

	/// <summary>
	/// The app-wide default scheduler: the loops' scheduler at a middle priority.
	/// </summary>
	public class DefaultSchedulersProvider : ISchedulersProvider
	{
		public DefaultSchedulersProvider(IPriorityEventLoopScheduler loops)
		{
			Default = loops.GetScheduler(128);
		}

		public IScheduler Default { get; }
	}

	public class GenericSchedulers : ISchedulers
	{
		public GenericSchedulers(Action<Exception> unhandledExceptionHandler, Func<string, IScheduler> background, Func<string, IScheduler> dispatcher)
		{
			UnhandledExceptionHandler = unhandledExceptionHandler;
			Background = background;
			Dispatcher = dispatcher;
		}

		public Action<Exception> UnhandledExceptionHandler { get; }

		public Func<string, IScheduler> Background { get; }

		public Func<string, IScheduler> Dispatcher { get; }
	}

	/// <summary>
	/// Hands the cache context of the scheduling code on to the work; nothing here keeps one, so the work runs as given.
	/// </summary>
	public class CachePropagationScheduler : LocalScheduler, IScheduler2
	{
		private readonly IScheduler2 _inner;

		public CachePropagationScheduler(IScheduler2 inner)
		{
			_inner = inner;
		}

		public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action) => _inner.Schedule(state, dueTime, (_, s) => action(this, s));
	}

	public static class SafeSchedulerExtensions
	{
		/// <summary>
		/// Work that throws goes to the handler instead of the scheduler.
		/// </summary>
		public static IScheduler2 AsSafe(this IScheduler2 scheduler, Action<Exception> handler) => new SafeScheduler(scheduler, handler);

		private sealed class SafeScheduler : LocalScheduler, IScheduler2
		{
			private readonly IScheduler2 _inner;
			private readonly Action<Exception> _handler;

			public SafeScheduler(IScheduler2 inner, Action<Exception> handler)
			{
				_inner = inner;
				_handler = handler;
			}

			public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
			{
				return _inner.Schedule(state, dueTime, (_, s) =>
				{
					try
					{
						return action(this, s);
					}
					catch (Exception e)
					{
						_handler(e);
						return Disposable.Empty;
					}
				});
			}
		}
	}
}
