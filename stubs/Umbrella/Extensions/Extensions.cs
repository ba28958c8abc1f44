// Stand-in for the maker's general extension methods (velneNex.Umbrella.Extensions): argument validation, equality
// by fields, invariant formatting, null-propagating selection, memoization and the Rx/Task helpers the app calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Extensions
{
	public struct Validation<T>
	{
		private readonly T _value;

		public Validation(T value)
		{
			_value = value;
		}

		public T NotNull(string name)
		{
			if (_value == null)
			{
				throw new ArgumentNullException(name);
			}
			return _value;
		}
	}

	public struct Equality<T>
	{
		private readonly T _instance;

		public Equality(T instance)
		{
			_instance = instance;
		}

		/// <summary>
		/// True when other is a T whose fields, as the selector lists them, equal this instance's.
		/// </summary>
		public bool Equal(object other, Func<T, object[]> fields)
		{
			if (ReferenceEquals(_instance, other))
			{
				return true;
			}
			return other is T typed && fields(_instance).SequenceEqual(fields(typed));
		}
	}

	public static class ObjectExtensions
	{
		public static Validation<T> Validation<T>(this T value) => new Validation<T>(value);

		public static Equality<T> Equality<T>(this T instance) => new Equality<T>(instance);

		public static TResult SelectOrDefault<T, TResult>(this T source, Func<T, TResult> selector, TResult defaultValue = default(TResult))
		{
			return source == null ? defaultValue : selector(source);
		}

		public static void Maybe<T>(this T source, Action<T> action)
		{
			if (source != null)
			{
				action(source);
			}
		}

		public static string ToStringInvariant<T>(this T value)
		{
			return value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
		}

		/// <summary>
		/// Disposes every item; an item that throws is logged with the message and the others are still disposed.
		/// </summary>
		public static void DisposeAllOrLog<T>(this IEnumerable<T> items, string message)
			where T : IDisposable
		{
			foreach (var item in items)
			{
				try
				{
					item.Dispose();
				}
				catch (Exception ex)
				{
					item.Log().Error(message, ex);
				}
			}
		}

		public static T DisposeWith<T>(this T disposable, CompositeDisposable disposables)
			where T : IDisposable
		{
			disposables.Add(disposable);
			return disposable;
		}
	}

	public static class DictionaryExtensions
	{
		public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
		{
			return dictionary.TryGetValue(key, out var value) ? value : defaultValue;
		}
	}

	public static class StringExtensions
	{
		public static string InvariantCultureFormat(this string format, params object[] args) => string.Format(CultureInfo.InvariantCulture, format, args);

		public static bool HasValue(this string value) => !string.IsNullOrWhiteSpace(value);

		public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);
	}

	public static class DateTimeExtensions
	{
		public static long ToUnixTimeMilliseconds(this DateTimeOffset date) => date.ToUnixTimeMilliseconds();
	}

	public static class FuncExtensions
	{
		public static Func<T> AsMemoized<T>(this Func<T> func)
		{
			var value = new Lazy<T>(func);
			return () => value.Value;
		}

		/// <summary>
		/// Runs the function once per argument; later calls with the same argument share its task.
		/// A faulted or cancelled task is not kept, so the next call tries again.
		/// </summary>
		public static Func<CancellationToken, TArg, Task<TResult>> AsMemoized<TArg, TResult>(this Func<CancellationToken, TArg, Task<TResult>> func)
		{
			var tasks = new Dictionary<object, Task<TResult>>();
			return (ct, arg) =>
			{
				var key = (object)arg ?? tasks;
				lock (tasks)
				{
					if (!tasks.TryGetValue(key, out var task) || task.IsFaulted || task.IsCanceled)
					{
						tasks[key] = task = func(CancellationToken.None, arg);
					}
					return task;
				}
			};
		}
	}

	public static class ObservableExtensions
	{
		public static Task<T> FirstAsync<T>(this IObservable<T> source, CancellationToken ct) => source.Take(1).ToTask(ct);

		/// <summary>
		/// Like TakeWhile, but also gives the first value that fails the predicate before completing.
		/// </summary>
		public static IObservable<T> TakeWhileWithLast<T>(this IObservable<T> source, Func<T, bool> predicate)
		{
			return Observable.Create<T>(observer => source.Subscribe(
				value =>
				{
					observer.OnNext(value);
					if (!predicate(value))
					{
						observer.OnCompleted();
					}
				},
				observer.OnError,
				observer.OnCompleted));
		}
	}

	public static class StreamExtensions
	{
		public static string ReadToEnd(this Stream stream)
		{
			using (var reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
