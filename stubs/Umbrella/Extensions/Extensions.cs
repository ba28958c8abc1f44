// Stand-in for the maker's general extension methods (velneNex.Umbrella.Extensions): argument validation, equality
// by fields, invariant formatting, null-propagating selection, memoization and the Rx/Task helpers the app calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive;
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

		public T NotNull(string name = null)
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
		/// True when other is a T whose fields, as the selector lists them, equal this instance's; a field that is a
		/// collection (not a string) equals another that holds equal items in the same order.
		/// </summary>
		public bool Equal(object other, Func<T, object[]> fields)
		{
			if (ReferenceEquals(_instance, other))
			{
				return true;
			}
			return other is T typed && fields(_instance).SequenceEqual(fields(typed), FieldComparer.Instance);
		}
	}

	internal sealed class FieldComparer : IEqualityComparer<object>
	{
		public static readonly FieldComparer Instance = new FieldComparer();

		public new bool Equals(object x, object y)
		{
			return x is System.Collections.IEnumerable items && !(x is string) && y is System.Collections.IEnumerable others && !(y is string)
				? items.Cast<object>().SequenceEqual(others.Cast<object>(), this)
				: object.Equals(x, y);
		}

		public int GetHashCode(object obj) => obj?.GetHashCode() ?? 0;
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

		/// <summary>
		/// Disposes the instance, if any; a failure is logged, not thrown.
		/// </summary>
		public static void SafeDispose(this IDisposable disposable)
		{
			try
			{
				disposable?.Dispose();
			}
			catch (Exception ex)
			{
				disposable.Log().Error("Failed to dispose.", ex);
			}
		}

		public static void TryDispose(this IDisposable disposable) => disposable.SafeDispose();

		public static T DisposeWith<T>(this T disposable, CompositeDisposable disposables)
			where T : IDisposable
		{
			disposables.Add(disposable);
			return disposable;
		}
	}

	public static class DictionaryExtensions
	{
		public static TValue FindOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> factory)
		{
			if (!dictionary.TryGetValue(key, out var value))
			{
				dictionary[key] = value = factory();
			}
			return value;
		}

		public static TValue GetValueOrDefaultAndRemove<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
		{
			return dictionary.TryGetValue(key, out var value) && dictionary.Remove(key) ? value : default(TValue);
		}

		public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
		{
			return dictionary.TryGetValue(key, out var value) ? value : defaultValue;
		}
	}

	public static class StringExtensions
	{
		public static string InvariantCultureFormat(this string format, params object[] args) => string.Format(CultureInfo.InvariantCulture, format, args);

		public static bool HasValue(this string value) => !string.IsNullOrEmpty(value);

		public static bool HasValueTrimmed(this string value) => !string.IsNullOrWhiteSpace(value);

		public static string Append(this string value, string suffix) => value + suffix;

		public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

		public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);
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
		/// <summary>
		/// The values that are not null.
		/// </summary>
		public static IObservable<T> Trim<T>(this IObservable<T> source) => source.Where(value => value != null);

		public static void OnNext(this IObserver<Unit> observer) => observer.OnNext(Unit.Default);

		/// <summary>
		/// Logs, at debug level, the message when subscribed to and each value's message.
		/// </summary>
		public static IObservable<T> LogDebug<T>(this IObservable<T> source, velneNex.Umbrella.Logging.ILog log, string message, Func<T, string> valueMessage)
		{
			return Observable.Defer(() =>
			{
				if (message != null)
				{
					log.DebugIfEnabled(() => message);
				}
				return source.Do(value => log.DebugIfEnabled(() => valueMessage(value)));
			});
		}

		public static IObservable<Unit> SelectUnit<T>(this IObservable<T> source) => source.Select(_ => Unit.Default);

		public static IObservable<bool> WhereTrue(this IObservable<bool> source) => source.Where(value => value);

		public static IObservable<bool> WhereFalse(this IObservable<bool> source) => source.Where(value => !value);

		/// <summary>
		/// For each value, the selector's observable, until the next value arrives: the previous one is then disposed.
		/// </summary>
		public static IObservable<TResult> SelectManyDisposePrevious<T, TResult>(this IObservable<T> source, Func<T, IObservable<TResult>> selector)
		{
			return source.Select(selector).Switch();
		}

		/// <summary>
		/// For each value, the selector's task, whose token is cancelled when the next value arrives or the subscription ends.
		/// </summary>
		public static IObservable<TResult> SelectManyDisposePrevious<T, TResult>(this IObservable<T> source, Func<T, CancellationToken, Task<TResult>> selector)
		{
			return source.Select(value => Observable.FromAsync(ct => selector(value, ct))).Switch();
		}

		public static IObservable<Unit> SelectManyDisposePrevious<T>(this IObservable<T> source, Func<T, CancellationToken, Task> selector)
		{
			return source.Select(value => Observable.FromAsync(ct => selector(value, ct))).Switch();
		}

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

	public static class EnumerableExtensions
	{
		/// <summary>
		/// The items, or none when the sequence is null.
		/// </summary>
		public static IEnumerable<T> Safe<T>(this IEnumerable<T> items) => items ?? Enumerable.Empty<T>();

		/// <summary>
		/// Removes the items that match; gives how many there were.
		/// </summary>
		public static int Remove<T>(this ICollection<T> items, Func<T, bool> predicate)
		{
			var matches = items.Where(predicate).ToList();
			foreach (var match in matches)
			{
				items.Remove(match);
			}
			return matches.Count;
		}
	}

	public static class StreamExtensions
	{
		/// <summary>
		/// A copy of the rest of the stream that can seek, at its start.
		/// </summary>
		public static Stream ToSeekable(this Stream stream)
		{
			var copy = new MemoryStream();
			stream.CopyTo(copy);
			copy.Position = 0;
			return copy;
		}

		public static async Task<byte[]> ReadBytesAsync(this Stream stream)
		{
			using (var copy = new MemoryStream())
			{
				await stream.CopyToAsync(copy);
				return copy.ToArray();
			}
		}

		public static string ReadToEnd(this Stream stream)
		{
			using (var reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}
	}
}

namespace System
{
	using System.Reactive.Linq;
	using System.Reactive.Threading.Tasks;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// The first value of an observable as a task. It stands in the System namespace because the app calls it from
	/// files that import none of the framework's namespaces.
	/// </summary>
	public static class ObservableTaskExtensions
	{
		public static Task<T> FirstAsync<T>(this IObservable<T> source, CancellationToken ct) => source.Take(1).ToTask(ct);
	}
}
