// Stand-in for the maker's framework core (velneNex.Umbrella): the service-locator provider contract, the
// attributes that the app's entities carry, and the asynchronous single value (IAsyncValue) the services return.
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;

namespace velneNex.Umbrella
{
	public interface IServiceLocatorProvider
	{
		IServiceLocator ServiceLocator { get; }
	}

	/// <summary>
	/// Marks an entity whose state is set once, by its serializer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public sealed class ImmutableAttribute : Attribute
	{
	}

	/// <summary>
	/// Names the assembly whose generated code writes the entity's non-public members.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
	public sealed class InternalsWriteableFromAttribute : Attribute
	{
		public InternalsWriteableFromAttribute(string assemblyName)
		{
			AssemblyName = assemblyName;
		}

		public string AssemblyName { get; }
	}

	/// <summary>
	/// Marks the enum member that a value the enum does not name is read as.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class FallbackValueAttribute : Attribute
	{
	}

	public delegate Task ActionAsync(CancellationToken ct);

	public delegate Task ActionAsync<in T>(CancellationToken ct, T value);

	public delegate Task<TResult> FuncAsync<TResult>(CancellationToken ct);

	public delegate Task<TResult> FuncAsync<in T, TResult>(CancellationToken ct, T value);

	public delegate Task<TResult> FuncAsync<in T1, in T2, TResult>(CancellationToken ct, T1 value1, T2 value2);

	/// <summary>
	/// One value computed asynchronously: the first value of its source, computed once on first subscription and
	/// replayed to every later subscriber; an empty source completes without a value.
	/// </summary>
	public interface IAsyncValue<T> : IObservable<T>
	{
		/// <summary>
		/// The value, once computed.
		/// </summary>
		Task<T> FirstAsync(CancellationToken ct);
	}

	internal sealed class ObservableAsyncValue<T> : IAsyncValue<T>
	{
		private readonly IObservable<T> _value;

		/// <param name="endsWithItsSubscriber">Whether the computation stops when its one subscriber leaves before its value
		/// (a message closes when its caller stops waiting for the answer).</param>
		public ObservableAsyncValue(IObservable<T> source, bool endsWithItsSubscriber = false)
		{
			var subject = new AsyncSubject<T>();
			var connected = 0;
			var shared = source.Take(1).Multicast(subject);
			_value = Observable.Defer(() =>
			{
				if (Interlocked.Exchange(ref connected, 1) == 0)
				{
					var connection = shared.Connect();
					if (endsWithItsSubscriber)
					{
						return Observable.Create<T>(observer => new System.Reactive.Disposables.CompositeDisposable(subject.Subscribe(observer), connection));
					}
				}
				return subject;
			});
		}

		public IDisposable Subscribe(IObserver<T> observer) => _value.Subscribe(observer);

		public Task<T> FirstAsync(CancellationToken ct) => System.Reactive.Threading.Tasks.TaskObservableExtensions.ToTask(_value, ct);
	}

	public static class AsyncValueExtensions
	{
		public static IAsyncValue<T> AsAsyncValue<T>(this IObservable<T> source) => source as IAsyncValue<T> ?? new ObservableAsyncValue<T>(source);

		public static IAsyncValue<TResult> Select<T, TResult>(this IAsyncValue<T> value, Func<T, TResult> selector)
		{
			return new ObservableAsyncValue<TResult>(Observable.Select(value, selector));
		}
	}
}

namespace velneNex.Umbrella.Extensions
{
	public static class AsyncValue
	{
		/// <summary>
		/// Runs the function on the scheduler when first subscribed to; its notification is the value, or its absence.
		/// </summary>
		public static IAsyncValue<T> DeferredStart<T>(Func<Notification<T>> function, IScheduler scheduler)
		{
			return new ObservableAsyncValue<T>(Observable.Start(function, scheduler).Dematerialize());
		}

		public static IAsyncValue<T> DeferredStart<T>(Func<T> function, IScheduler scheduler)
		{
			return new ObservableAsyncValue<T>(Observable.Start(function, scheduler));
		}

		public static IAsyncValue<Unit> DeferredStart(Action action, IScheduler scheduler)
		{
			return new ObservableAsyncValue<Unit>(Observable.Start(action, scheduler));
		}

		public static IAsyncValue<Unit> FromTask(Func<Task> function, IScheduler scheduler)
		{
			return new ObservableAsyncValue<Unit>(Observable.FromAsync(function, scheduler));
		}

		public static IAsyncValue<Unit> ReturnUnit(IScheduler scheduler)
		{
			return new ObservableAsyncValue<Unit>(Observable.Return(Unit.Default, scheduler));
		}
	}
}

namespace Umbrella
{
	/// <summary>
	/// Marks a member whose value the maker's build tool obfuscates in the shipped assembly; it changes nothing at run time.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class ObfuscationAttribute : Attribute
	{
	}
}

namespace velneNex.Umbrella
{
	/// <summary>
	/// Names the registration that a constructor parameter is resolved from, for containers that build by reflection.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class ParameterAttribute : Attribute
	{
		public ParameterAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public static class Parameter
	{
		public const string ISerializer = "ISerializer";
	}
}
