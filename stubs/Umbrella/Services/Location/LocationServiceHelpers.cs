// Stand-in for the maker's Rx and task helpers (velneNex.Umbrella, velneNex.Umbrella.Extensions) that only the location
// component calls: an async function made from a lambda and shared while it runs, and observables that act on
// subscription, start with a computed value, log conditionally, or replay their latest value to all subscribers.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella
{
	public enum InvocationLockingMode
	{
		/// <summary>
		/// While an invocation runs, every other call waits on it and gets its result; the next call after it ends
		/// starts a new one.
		/// </summary>
		Locked,
	}

	public static class Funcs
	{
		/// <summary>
		/// The async function itself; lets a lambda be typed as one.
		/// </summary>
		public static FuncAsync<T> CreateAsync<T>(FuncAsync<T> function) => function;
	}

	public static class FuncAsyncExtensions
	{
		public static FuncAsync<T> LockInvocation<T>(this FuncAsync<T> function, InvocationLockingMode mode)
		{
			var gate = new object();
			Task<T> pending = null;
			return ct =>
			{
				lock (gate)
				{
					if (pending == null || pending.IsCompleted)
					{
						pending = function(ct);
					}
					return pending;
				}
			};
		}
	}
}

namespace velneNex.Umbrella.Extensions
{
	public static class ObservableSubscriptionExtensions
	{
		/// <summary>
		/// Runs the action on each subscription, before subscribing to the source.
		/// </summary>
		public static IObservable<T> DoOnSubscribe<T>(this IObservable<T> source, Action action)
		{
			return Observable.Defer(() =>
			{
				action();
				return source;
			});
		}

		/// <summary>
		/// On each subscription, first the factory's value, computed then on the scheduler, then the source's values.
		/// </summary>
		public static IObservable<T> StartWith<T>(this IObservable<T> source, Func<T> factory, IScheduler scheduler)
		{
			return Observable.Defer(() => Observable.Start(factory, scheduler)).Concat(source);
		}

		public static IObservable<T> DoIf<T>(this IObservable<T> source, bool condition, Action<T> action)
		{
			return condition ? source.Do(action) : source;
		}

		/// <summary>
		/// One subscription to the source, shared while anyone is subscribed; a new subscriber first gets the latest
		/// value, on the scheduler.
		/// </summary>
		public static IObservable<T> ReplayOneRefCount<T>(this IObservable<T> source, IScheduler scheduler)
		{
			return source.Replay(1, scheduler).RefCount();
		}
	}
}
