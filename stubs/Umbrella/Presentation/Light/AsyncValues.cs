// Stand-in for the maker's async-value view models (AVVM: velneNex.Umbrella.Client.Patterns.ValueHolder builders,
// velneNex.Umbrella.Presentation.Light.Extensions.IAsyncValueViewModel, velneNex.Umbrella.Activities.ViewActivities
// .AsyncValueViewModelProvider): a value a view model loads with an async function once it is first read, reloads
// on each trigger (cancelling the load before), and shows with its state (loading, value, empty, error).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Client.Patterns.ValueHolder;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Web.Query.Cache;

namespace velneNex.Umbrella.Client.Patterns.ValueHolder
{
	public interface IAsyncValueViewModelBuilder
	{
		IAsyncValueViewModelBuilder<T, T> Execute<T>(Func<CancellationToken, Task<T>> execute);

		/// <summary>
		/// A null value or an empty collection shows as empty.
		/// </summary>
		IAsyncValueViewModelBuilder IsEmptyFromNullResultOrEmptyEnumerable();

		/// <summary>
		/// A value that is replaced or dropped is disposed (when it is IDisposable).
		/// </summary>
		IAsyncValueViewModelBuilder DisposeValueOnRemoveAsObject();

		/// <summary>
		/// The oldest cached value a cache-only read accepts (null: any age); kept for the query layer.
		/// </summary>
		IAsyncValueViewModelBuilder CacheOnlyMaxAge(TimeSpan? maxAge);

		/// <summary>
		/// The cache policy and time to live a refresh asks of the query layer.
		/// </summary>
		IAsyncValueViewModelBuilder RefreshCachePolicy(CachePolicy policy, TimeSpan timeToLive);
	}

	public interface IAsyncValueViewModelBuilder<TData, TResult> : IAsyncValueViewModelBuilder
	{
		/// <summary>
		/// Each value of the trigger reloads the value.
		/// </summary>
		IAsyncValueViewModelBuilder<TData, TResult> RefreshTrigger(Func<IObservable<Unit>> trigger);

		IAsyncValueViewModelBuilder<TData, TResult> NoCache();

		IAsyncValueViewModelBuilder<TData, TResult> ClearOnRemove();

		IAsyncValueViewModelBuilder<TData, TResult> IsEmptySelector(Func<TResult, bool> isEmpty);
	}

	internal class AsyncValueViewModelOptions
	{
		public string Name;
		public bool EmptyFromNullOrEmptyEnumerable;
		public bool DisposeOnRemove;
		public bool NoCache;
		public TimeSpan? CacheOnlyMaxAge;
		public CachePolicy? RefreshPolicy;
		public TimeSpan RefreshTimeToLive;
	}

	internal class AsyncValueViewModelBuilder : IAsyncValueViewModelBuilder
	{
		public AsyncValueViewModelBuilder(string name)
			: this(new AsyncValueViewModelOptions { Name = name })
		{
		}

		protected AsyncValueViewModelBuilder(AsyncValueViewModelOptions options)
		{
			Options = options;
		}

		public AsyncValueViewModelOptions Options { get; }

		public IAsyncValueViewModelBuilder<T, T> Execute<T>(Func<CancellationToken, Task<T>> execute) => new AsyncValueViewModelBuilder<T>(Options, execute);

		public IAsyncValueViewModelBuilder IsEmptyFromNullResultOrEmptyEnumerable()
		{
			Options.EmptyFromNullOrEmptyEnumerable = true;
			return this;
		}

		public IAsyncValueViewModelBuilder DisposeValueOnRemoveAsObject()
		{
			Options.DisposeOnRemove = true;
			return this;
		}

		public IAsyncValueViewModelBuilder CacheOnlyMaxAge(TimeSpan? maxAge)
		{
			Options.CacheOnlyMaxAge = maxAge;
			return this;
		}

		public IAsyncValueViewModelBuilder RefreshCachePolicy(CachePolicy policy, TimeSpan timeToLive)
		{
			Options.RefreshPolicy = policy;
			Options.RefreshTimeToLive = timeToLive;
			return this;
		}
	}

	internal sealed class AsyncValueViewModelBuilder<T> : AsyncValueViewModelBuilder, IAsyncValueViewModelBuilder<T, T>
	{
		private readonly Func<CancellationToken, Task<T>> _execute;
		private readonly List<Func<IObservable<Unit>>> _triggers = new List<Func<IObservable<Unit>>>();
		private Func<T, bool> _isEmpty;

		public AsyncValueViewModelBuilder(AsyncValueViewModelOptions options, Func<CancellationToken, Task<T>> execute)
			: base(options)
		{
			_execute = execute;
		}

		public IAsyncValueViewModelBuilder<T, T> RefreshTrigger(Func<IObservable<Unit>> trigger)
		{
			_triggers.Add(trigger);
			return this;
		}

		public IAsyncValueViewModelBuilder<T, T> NoCache()
		{
			Options.NoCache = true;
			return this;
		}

		public IAsyncValueViewModelBuilder<T, T> ClearOnRemove()
		{
			Options.DisposeOnRemove = true;
			return this;
		}

		public IAsyncValueViewModelBuilder<T, T> IsEmptySelector(Func<T, bool> isEmpty)
		{
			_isEmpty = isEmpty;
			return this;
		}

		public AsyncValueViewModel<T> Build(ViewModelBase owner)
		{
			var options = Options;
			Func<T, bool> isEmpty = _isEmpty ?? (value => value == null || (options.EmptyFromNullOrEmptyEnumerable && value is IEnumerable items && !(value is string) && !items.Cast<object>().Any()));
			return new AsyncValueViewModel<T>(owner, options, _execute, _triggers.ToArray(), isEmpty);
		}
	}
}

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	public enum AsyncValueDataState
	{
		/// <summary>
		/// Not loaded yet.
		/// </summary>
		None,
		Loading,
		Value,
		Empty,
		Error,
	}

	/// <summary>
	/// The layout state of an activity's view.
	/// </summary>
	[Flags]
	public enum LayoutedState
	{
		None = 0,
		Attached = 1,
		Layouted = 2,
		Destroyed = 4,
	}

	public interface IAsyncValueViewModel<TData, TResult> : INotifyPropertyChanged
	{
		/// <summary>
		/// The loaded value (the previous one while a reload runs).
		/// </summary>
		TResult Data { get; }

		AsyncValueDataState State { get; }

		bool IsLoading { get; }

		bool IsEmpty { get; }

		Exception Error { get; }

		/// <summary>
		/// Each loaded value.
		/// </summary>
		IObservable<TResult> GetAndObserveData();

		/// <summary>
		/// The next value loaded (the current one, if loaded).
		/// </summary>
		Task<TResult> GetData(CancellationToken ct);

		/// <summary>
		/// Loads the value again; completes when it is loaded.
		/// </summary>
		Task Refresh(CancellationToken ct);
	}

	/// <summary>
	/// An async value whose shown value is the loaded one.
	/// </summary>
	public interface IAsyncValueViewModel<T> : IAsyncValueViewModel<T, T>
	{
	}

	public sealed class AsyncValueViewModel<T> : IAsyncValueViewModel<T>, IDisposable
	{
		private readonly ViewModelBase _owner;
		private readonly AsyncValueViewModelOptions _options;
		private readonly Func<CancellationToken, Task<T>> _execute;
		private readonly Func<IObservable<Unit>>[] _triggers;
		private readonly Func<T, bool> _isEmpty;
		private readonly ReplaySubject<T> _data = new ReplaySubject<T>(1);
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		private readonly SerialDisposable _load = new SerialDisposable();
		private readonly object _gate = new object();
		private int _started;
		private T _value;
		private AsyncValueDataState _state;
		private Exception _error;

		internal AsyncValueViewModel(ViewModelBase owner, AsyncValueViewModelOptions options, Func<CancellationToken, Task<T>> execute, Func<IObservable<Unit>>[] triggers, Func<T, bool> isEmpty)
		{
			_owner = owner;
			_options = options;
			_execute = execute;
			_triggers = triggers;
			_isEmpty = isEmpty;
			_subscriptions.Add(_load);
			owner.Subscriptions.Add(this);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public string Name => _options.Name;

		public T Data
		{
			get
			{
				EnsureStarted();
				return _value;
			}
		}

		public AsyncValueDataState State
		{
			get
			{
				EnsureStarted();
				return _state;
			}
		}

		public bool IsLoading => State == AsyncValueDataState.Loading;

		public bool IsEmpty => State == AsyncValueDataState.Empty;

		public Exception Error => _error;

		public IObservable<T> GetAndObserveData()
		{
			return Observable.Defer(() =>
			{
				EnsureStarted();
				return _data;
			});
		}

		public Task<T> GetData(CancellationToken ct) => GetAndObserveData().FirstAsync().ToTask(ct);

		public Task Refresh(CancellationToken ct)
		{
			Interlocked.Exchange(ref _started, 1);
			return Load();
		}

		/// <summary>
		/// The first read loads the value and subscribes to the refresh triggers (and the periodic refetch, if any).
		/// </summary>
		private void EnsureStarted()
		{
			if (Interlocked.Exchange(ref _started, 1) == 1)
			{
				return;
			}
			var triggers = _triggers
				.Select(trigger =>
				{
					try
					{
						return trigger();
					}
					catch (Exception e)
					{
						_owner.Log().Error($"{_owner.GetType().Name}.{Name}: a refresh trigger could not start.", e);
						return Observable.Never<Unit>();
					}
				})
				.ToList();
			var autoFetch = global::velneNex.Umbrella.Activities.ViewActivities.AsyncValueViewModelProvider.DefaultAutoFetch;
			if (autoFetch > TimeSpan.Zero)
			{
				triggers.Add(Observable.Interval(autoFetch, Schedulers.Default).Select(_ => Unit.Default));
			}
			_subscriptions.Add(triggers.Merge().Subscribe(
				unit => { _ = Load(); },
				e => _owner.Log().Error($"{_owner.GetType().Name}.{Name}: a refresh trigger failed.", e)));
			_ = Load();
		}

		private async Task Load()
		{
			var cancellation = CancellationTokenSource.CreateLinkedTokenSource(_owner.CancellationToken);
			var ct = cancellation.Token;
			_load.Disposable = Disposable.Create(() => cancellation.Cancel());
			SetState(AsyncValueDataState.Loading, null);
			try
			{
				var value = await Task.Run(() => _execute(ct), ct);
				ct.ThrowIfCancellationRequested();
				T previous;
				lock (_gate)
				{
					previous = _value;
					_value = value;
				}
				if (_options.DisposeOnRemove && previous is IDisposable disposable && !ReferenceEquals(previous, value))
				{
					disposable.Dispose();
				}
				SetState(_isEmpty(value) ? AsyncValueDataState.Empty : AsyncValueDataState.Value, null);
				Raise(nameof(Data));
				_data.OnNext(value);
			}
			catch (OperationCanceledException) when (ct.IsCancellationRequested)
			{
			}
			catch (Exception e)
			{
				_owner.Log().Error($"{_owner.GetType().Name}.{Name}: loading the value failed.", e);
				SetState(AsyncValueDataState.Error, e);
			}
		}

		private void SetState(AsyncValueDataState state, Exception error)
		{
			_state = state;
			_error = error;
			Raise(nameof(State));
			Raise(nameof(IsLoading));
			Raise(nameof(IsEmpty));
			Raise(nameof(Error));
		}

		private void Raise(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

		public void Dispose()
		{
			_subscriptions.Dispose();
			if (_options.DisposeOnRemove && _value is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}
	}

	/// <summary>
	/// A view model's async values by name.
	/// </summary>
	public sealed class AsyncValuesProvider
	{
		private readonly ViewModelBase _owner;

		internal AsyncValuesProvider(ViewModelBase owner)
		{
			_owner = owner;
		}

		public IAsyncValueViewModel<TData, TResult> GetValue<TData, TResult>(string name)
		{
			return (IAsyncValueViewModel<TData, TResult>)_owner.FindOrResolve(name)?.GetValueObject();
		}
	}
}

namespace velneNex.Umbrella.Activities.ViewActivities
{
	/// <summary>
	/// How async values are built app-wide.
	/// </summary>
	public sealed class AsyncValueViewModelProvider
	{
		internal static AsyncValueViewModelProvider Current { get; private set; } = new AsyncValueViewModelProvider();

		/// <summary>
		/// Whether async values may be created on the UI thread; the stand-in creates them on any thread.
		/// </summary>
		public static bool AllowUIThreadCreation { get; set; } = true;

		/// <summary>
		/// How often every async value reloads by itself; zero (the default) never.
		/// </summary>
		public static TimeSpan DefaultAutoFetch { get; set; } = TimeSpan.Zero;

		/// <summary>
		/// Applied to each async value's builder before its own configuration.
		/// </summary>
		public Func<IAsyncValueViewModelBuilder, IAsyncValueViewModelBuilder> DefaultBuilder { get; set; }

		public static void AppendBuilder(Func<AsyncValueViewModelProvider, AsyncValueViewModelProvider> configure)
		{
			Current = configure(Current) ?? Current;
		}
	}
}
