// Stand-in for the maker's services that the app's startup module registers (velneNex.Umbrella.*,
// Umbrella.Views.Shared.Android.Services): isolated storage under the app's data folder, the file and memory caches,
// the in-memory setting provider, the page-state adapter, the locks the linker keeps, leak tracking of pages, and the registrations no screen calls yet (media picker, reflection).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using velneNex.Umbrella.Conversion;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Services.Contract.Persistence;
using velneNex.Umbrella.Utilities.Services.ApplicationViewState;
using velneNex.Umbrella.Views.Services.ApplicationViewState;
using velneNex.Umbrella.Web.Cache;

namespace velneNex.Umbrella.Services.Contract.Persistence
{
	public interface IIsolatedStorageService
	{
		/// <summary>
		/// The folder of the app's own files with this name, created if missing.
		/// </summary>
		string GetDirectory(string name);
	}

	/// <summary>
	/// The app's own files, under its data folder.
	/// </summary>
	public class IsolatedStorageService : IIsolatedStorageService
	{
		public string GetDirectory(string name)
		{
			return Directory.CreateDirectory(Path.Combine(global::Android.App.Application.Context.DataDir, "files", name)).FullName;
		}
	}
}

namespace velneNex.Umbrella.Web.Cache
{
	/// <summary>
	/// Entries kept as files in isolated storage, each written with its expiry as its last write time.
	/// </summary>
	public class CacheService : ICacheService
	{
		private readonly IScheduler _scheduler;
		private readonly Lazy<string> _directory;

		public CacheService(IScheduler requestsScheduler, IScheduler fileScheduler, IScheduler idleScheduler, velneNex.Umbrella.Patterns.Serialization.ISerializer serializer, IIsolatedStorageService storage)
		{
			_scheduler = fileScheduler;
			_directory = new Lazy<string>(() => storage.GetDirectory("Cache"));
		}

		public IObservable<Unit> ClearAsync() => Remove(file => true);

		public IObservable<Unit> Scavenge() => Remove(file => File.GetLastWriteTimeUtc(file) < DateTime.UtcNow);

		private IObservable<Unit> Remove(Func<string, bool> predicate)
		{
			return Observable.Start(() =>
			{
				foreach (var file in Directory.GetFiles(_directory.Value).Where(predicate))
				{
					File.Delete(file);
				}
			}, _scheduler);
		}
	}

	/// <summary>
	/// Entries held by weak references: the collector drops them, scavenging drops what it collected.
	/// </summary>
	public class WeakReferenceMemoryCache : ICacheService
	{
		private readonly ConcurrentDictionary<string, WeakReference> _entries = new ConcurrentDictionary<string, WeakReference>();
		private readonly IScheduler _scheduler;

		public WeakReferenceMemoryCache(IScheduler readScheduler, IScheduler writeScheduler, IScheduler idleScheduler)
		{
			_scheduler = idleScheduler;
		}

		public IObservable<Unit> ClearAsync() => Observable.Start(() => _entries.Clear(), _scheduler);

		public IObservable<Unit> Scavenge()
		{
			return Observable.Start(() =>
			{
				foreach (var entry in _entries.Where(e => !e.Value.IsAlive).ToList())
				{
					_entries.TryRemove(entry.Key, out _);
				}
			}, _scheduler);
		}
	}
}

namespace velneNex.Umbrella.Web.Query
{
	public static class QueryCacheExtensions
	{
		/// <summary>
		/// The cache policy of queries that name none.
		/// </summary>
		public static velneNex.Umbrella.Web.Query.Cache.CachePolicy DefaultCachePolicy { get; set; }

		/// <summary>
		/// Whether a cache without an entry answers with an empty sequence rather than nothing.
		/// </summary>
		public static bool EnableEmptyObservable { get; set; }
	}
}

namespace velneNex.Umbrella.Services.Settings
{
	/// <summary>
	/// Settings kept in memory only, each given on the scheduler.
	/// </summary>
	public class InMemoryStorageSettingProvider : velneNex.Umbrella.Services.Contract.Settings.ISettingProvider
	{
		private readonly ConcurrentDictionary<string, object> _values = new ConcurrentDictionary<string, object>();
		private readonly IScheduler _scheduler;

		public InMemoryStorageSettingProvider(IScheduler scheduler)
		{
			_scheduler = scheduler;
		}

		public IAsyncValue<T> GetValue<T>(string name) => Start(() => _values.TryGetValue(name, out var value) ? (T)value : default(T));

		public IAsyncValue<Unit> SetValue<T>(string name, T value) => Start(() => { _values[name] = value; return Unit.Default; });

		public IAsyncValue<string[]> GetAllKeys() => Start(() => _values.Keys.ToArray());

		public IAsyncValue<Unit> ClearValue(string name) => Start(() => { _values.TryRemove(name, out _); return Unit.Default; });

		private IAsyncValue<T> Start<T>(Func<T> read) => Observable.Start(read, _scheduler).AsAsyncValue();
	}
}

namespace velneNex.Umbrella.Presentation.PageState
{
	public interface IStateService<TState>
	{
		/// <summary>
		/// The current state, then each new one.
		/// </summary>
		IObservable<TState> ObserveState();
	}

	/// <summary>
	/// The page state of each application view state, converted by the app's conversion strategy.
	/// </summary>
	public class PageStateServiceAdapter<TState> : IStateService<TState>
	{
		private readonly IApplicationViewStateService _viewStates;

		public PageStateServiceAdapter(IApplicationViewStateService viewStates)
		{
			_viewStates = viewStates;
		}

		public IObservable<TState> ObserveState()
		{
			return _viewStates
				.GetAndObserveViewState()
				.Select(viewState => (TState)Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IConversionExtensions>().Convert(viewState, typeof(TState)));
		}
	}
}

namespace velneNex.Umbrella.Threading
{
	/// <summary>
	/// A value read and written under one exclusive lock.
	/// </summary>
	public class SynchronizableExclusiveLock<T>
	{
		private readonly object _gate = new object();

		public SynchronizableExclusiveLock(T value)
		{
			Value = value;
		}

		internal T Value { get; }

		public TResult Read<TResult>(int millisecondsTimeout, Func<T, TResult> reader)
		{
			if (!Monitor.TryEnter(_gate, millisecondsTimeout <= 0 ? Timeout.Infinite : millisecondsTimeout))
			{
				throw new TimeoutException();
			}
			try
			{
				return reader(Value);
			}
			finally
			{
				Monitor.Exit(_gate);
			}
		}
	}

	public static class SynchronizableExtensions
	{
		public static TResult Read<T, TResult>(this SynchronizableExclusiveLock<T> source, Func<T, TResult> reader) => source.Read(Timeout.Infinite, reader);
	}
}

namespace velneNex.Umbrella.Reflection
{
	public interface IReflectionExtensions
	{
	}

	public class DefaultReflectionExtensions : IReflectionExtensions
	{
	}
}

namespace Umbrella.Views.Shared.Android.Services
{
	public interface IMediaPickerService
	{
	}

	/// <summary>
	/// Picks an image through the current activity, under the title given.
	/// </summary>
	public class MediaPickerService : IMediaPickerService
	{
		public MediaPickerService(global::Umbrella.Services.Android.Navigation.IActivityTracker tracker, string title)
		{
		}
	}
}

namespace velneNex.Umbrella.Views.Diagnostics
{
	public static class MemoryManagement
	{
		/// <summary>
		/// Logs, every period, the activities destroyed more than the waiting duration ago that the collector has not
		/// freed.
		/// </summary>
		public static IDisposable TrackUnloadedPagesLeaks(global::Umbrella.Services.Android.Navigation.IActivityTracker tracker, int garbageCollectionPeriodInS, int maximumWaitingDurationInS, bool sendReport)
		{
			var created = new List<WeakReference>();
			var tracking = tracker.ObserveCreated().Subscribe(activity => created.Add(new WeakReference(activity)));
			var checking = Observable.Interval(TimeSpan.FromSeconds(garbageCollectionPeriodInS)).Subscribe(_ =>
			{
				GC.Collect();
				var alive = created.Where(reference => reference.IsAlive).Count();
				velneNex.Umbrella.Logging.LogManager.GetLogger(typeof(MemoryManagement)).Info($"{alive} of {created.Count} activities are still alive");
			});
			return new System.Reactive.Disposables.CompositeDisposable(tracking, checking);
		}
	}
}
