// Stand-in for the maker's persistence pattern (velneNex.Umbrella.Patterns.Persistence): a value kept between runs,
// here under one key of the settings service.
using System;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Contract.Settings;

namespace velneNex.Umbrella.Patterns.Persistence
{
	public interface IDataPersister<T>
	{
		Task<T> Load(CancellationToken ct);

		Task Save(CancellationToken ct, T value);
	}

	public class SettingsDataPersister<TKey, T> : IDataPersister<T>
	{
		private readonly ISettingsService<TKey> _settings;
		private readonly TKey _key;

		public SettingsDataPersister(ISettingsService<TKey> settings, TKey key)
		{
			_settings = settings;
			_key = key;
		}

		public Task<T> Load(CancellationToken ct) => _settings.GetValue(_key, () => default(T)).FirstAsync(ct);

		public Task Save(CancellationToken ct, T value) => _settings.SetValue(_key, value).ToTask(ct);
	}
}
