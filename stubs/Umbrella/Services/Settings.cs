// Stand-in for the maker's settings service (velneNex.Umbrella.Services.Contract.Settings): a provider stores each
// value by name; the service reads through it, gives a default when nothing is stored, and tells observers of every
// later change.
using System;
using System.Collections.Concurrent;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace velneNex.Umbrella.Services.Contract.Settings
{
	public interface ISettingProvider
	{
		IAsyncValue<T> GetValue<T>(string name);

		IAsyncValue<Unit> SetValue<T>(string name, T value);

		IAsyncValue<string[]> GetAllKeys();

		IAsyncValue<Unit> ClearValue(string name);
	}

	public interface ISettingsService<TKey>
	{
		/// <summary>
		/// The stored value, or the default factory's when none is stored, then each value set later.
		/// </summary>
		IObservable<T> GetValue<T>(TKey name, Func<T> defaultValue);

		IObservable<Unit> SetValue<T>(TKey name, T value);

		IObservable<string[]> GetAllKeys();
	}

	public class SettingsService<TKey> : ISettingsService<TKey>
	{
		private readonly ISettingProvider _provider;
		private readonly ConcurrentDictionary<string, Subject<object>> _changes = new ConcurrentDictionary<string, Subject<object>>();

		public SettingsService(ISettingProvider provider, IScheduler scheduler)
		{
			_provider = provider;
		}

		public IObservable<T> GetValue<T>(TKey name, Func<T> defaultValue)
		{
			var key = name.ToString();
			return Observable.Defer(() => _provider.GetValue<T>(key).Select(value => value == null ? defaultValue() : value).Concat(Observable.Defer(() => Observable.Return(defaultValue()))).Take(1))
				.Concat(Changes(key).Select(value => value == null ? defaultValue() : (T)value));
		}

		public IObservable<Unit> SetValue<T>(TKey name, T value)
		{
			var key = name.ToString();
			return _provider.SetValue(key, value).Do(_ => Changes(key).OnNext(value));
		}

		public IObservable<string[]> GetAllKeys() => _provider.GetAllKeys();

		private Subject<object> Changes(string key) => _changes.GetOrAdd(key, _ => new Subject<object>());
	}
}
