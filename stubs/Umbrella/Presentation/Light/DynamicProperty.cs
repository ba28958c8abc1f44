// Stand-in for the maker's dynamic properties (velneNex.Umbrella.Presentation.Light.IDynamicProperty<T>): a named value
// of a view model that can be set (Value.OnNext), read (awaited, or through the view model's indexer), observed
// (Value replays the latest value), notifies the view model's PropertyChanged, and fills from an attached source.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace velneNex.Umbrella.Presentation.Light
{
	public interface IDynamicProperty
	{
		string Name { get; }

		Type ValueType { get; }
	}

	public interface IDynamicProperty<T> : IDynamicProperty
	{
		/// <summary>
		/// The value: OnNext sets it; subscribers get the latest value, then each change.
		/// </summary>
		ISubject<T> Value { get; }

		/// <summary>
		/// Awaits the value (the first one, if the property has none yet).
		/// </summary>
		DynamicPropertyAwaiter<T> GetAwaiter();
	}

	/// <summary>
	/// A command held by a dynamic property.
	/// </summary>
	public interface IDynamicCommand : ICommand
	{
		string Name { get; }

		bool IsExecuting { get; }

		Task Execute(CancellationToken ct, object parameter);
	}

	/// <summary>
	/// Awaits a dynamic property's value; also awaitable itself, so both "await property" and
	/// "await property.GetAwaiter()" read the value.
	/// </summary>
	public readonly struct DynamicPropertyAwaiter<T> : INotifyCompletion
	{
		private readonly Task<T> _value;

		internal DynamicPropertyAwaiter(Task<T> value)
		{
			_value = value;
		}

		public bool IsCompleted => _value.IsCompleted;

		public T GetResult() => _value.GetAwaiter().GetResult();

		public void OnCompleted(Action continuation) => _value.GetAwaiter().OnCompleted(continuation);

		public DynamicPropertyAwaiter<T> GetAwaiter() => this;
	}

	internal interface IDynamicPropertyInternal : IDynamicProperty, IDisposable
	{
		object GetValueObject();

		void SetValueObject(object value);

		void InitializeIfEmptyObject(object value);

		void OnViewLoaded();
	}

	/// <summary>
	/// When an attached source is subscribed to.
	/// </summary>
	public enum DynamicPropertySubscription
	{
		/// <summary>
		/// As soon as it is attached.
		/// </summary>
		OnAttach,

		/// <summary>
		/// When the value is first read or observed.
		/// </summary>
		OnGetValue,

		/// <summary>
		/// When the view model's view first loads, or the value is first read, whichever comes first.
		/// </summary>
		OnViewLoaded,
	}

	/// <summary>
	/// The options of one attached property.
	/// </summary>
	public interface IDynamicPropertyOptions
	{
		IDynamicPropertyOptions SubscribeOnGetValue();

		IDynamicPropertyOptions SubscribeOnViewLoaded();
	}

	internal sealed class DynamicPropertyOptions : IDynamicPropertyOptions
	{
		public DynamicPropertySubscription Subscription { get; private set; }

		public IDynamicPropertyOptions SubscribeOnGetValue()
		{
			Subscription = DynamicPropertySubscription.OnGetValue;
			return this;
		}

		public IDynamicPropertyOptions SubscribeOnViewLoaded()
		{
			Subscription = DynamicPropertySubscription.OnViewLoaded;
			return this;
		}

		public static DynamicPropertyOptions From(Func<IDynamicPropertyOptions, IDynamicPropertyOptions> configure)
		{
			var options = new DynamicPropertyOptions();
			configure?.Invoke(options);
			return options;
		}
	}

	public sealed class DynamicProperty<T> : IDynamicProperty<T>, IDynamicPropertyInternal
	{
		private readonly ViewModelBase _owner;
		private readonly object _gate = new object();
		private readonly ReplaySubject<T> _values = new ReplaySubject<T>(1);
		private readonly SerialDisposable _sourceSubscription = new SerialDisposable();
		private Func<IObservable<T>> _source;
		private Func<T, CancellationToken, Task> _setter;
		private DynamicPropertySubscription _subscription;
		private int _started;
		private bool _hasValue;
		private T _current;

		internal DynamicProperty(ViewModelBase owner, string name)
		{
			_owner = owner;
			Name = name;
			Value = new ValueSubject(this);
		}

		public string Name { get; }

		public Type ValueType => typeof(T);

		public ISubject<T> Value { get; }

		public bool HasValue
		{
			get
			{
				lock (_gate)
				{
					return _hasValue;
				}
			}
		}

		/// <summary>
		/// The value now (the default while there is none); starts a source that waits for a first read.
		/// </summary>
		public T Current
		{
			get
			{
				StartSourceIfRequested(false);
				lock (_gate)
				{
					return _current;
				}
			}
		}

		public DynamicPropertyAwaiter<T> GetAwaiter()
		{
			StartSourceIfRequested(false);
			return new DynamicPropertyAwaiter<T>(_values.FirstAsync().ToTask(_owner.CancellationToken));
		}

		/// <summary>
		/// Attaches the source the value fills from, and the action that applies a value set from outside.
		/// </summary>
		internal void Attach(Func<IObservable<T>> source, Func<T, CancellationToken, Task> setter, DynamicPropertySubscription subscription)
		{
			_source = source;
			_setter = setter;
			_subscription = subscription;
			Interlocked.Exchange(ref _started, 0);
			_sourceSubscription.Disposable = Disposable.Empty;
			if (subscription == DynamicPropertySubscription.OnAttach)
			{
				StartSource();
			}
		}

		internal void InitializeIfEmpty(Func<T> value)
		{
			if (value == null)
			{
				return;
			}
			lock (_gate)
			{
				if (_hasValue)
				{
					return;
				}
			}
			Publish(value(), false);
		}

		public void InitializeIfEmptyObject(object value)
		{
			if (!HasValue)
			{
				Publish((T)value, false);
			}
		}

		public object GetValueObject() => Current;

		public void SetValueObject(object value)
		{
			Publish(value == null ? default(T) : (T)value, true);
		}

		public void OnViewLoaded() => StartSourceIfRequested(true);

		private void StartSourceIfRequested(bool viewLoaded)
		{
			// A source waiting for its view starts on a first read too, so a view model without a view still gets values.
			if (_subscription != DynamicPropertySubscription.OnAttach)
			{
				StartSource();
			}
		}

		private void StartSource()
		{
			var source = _source;
			if (source == null || Interlocked.Exchange(ref _started, 1) == 1)
			{
				return;
			}
			try
			{
				_sourceSubscription.Disposable = source().Subscribe(
					value => Publish(value, false),
					error => _owner.Log().Error($"{_owner.GetType().Name}.{Name}: the source of the property failed.", error));
			}
			catch (Exception error)
			{
				_owner.Log().Error($"{_owner.GetType().Name}.{Name}: the source of the property could not start.", error);
			}
		}

		/// <summary>
		/// Sets the value; notifies only on change. A value set from outside (not by the source) goes to the setter.
		/// </summary>
		internal void Publish(T value, bool fromOutside)
		{
			lock (_gate)
			{
				if (_hasValue && EqualityComparer<T>.Default.Equals(_current, value))
				{
					return;
				}
				_hasValue = true;
				_current = value;
				_values.OnNext(value);
			}
			_owner.RaisePropertyChanged(Name);
			var setter = _setter;
			if (fromOutside && setter != null)
			{
				_owner.RunSafely(ct => setter(value, ct), $"setting {Name}");
			}
		}

		public void Dispose()
		{
			_sourceSubscription.Dispose();
		}

		public override string ToString() => $"{Name} = {Current}";

		private sealed class ValueSubject : ISubject<T>
		{
			private readonly DynamicProperty<T> _property;

			public ValueSubject(DynamicProperty<T> property)
			{
				_property = property;
			}

			public void OnNext(T value) => _property.Publish(value, true);

			public void OnError(Exception error) => _property._owner.Log().Error($"{_property.Name}: an error was pushed to the property.", error);

			public void OnCompleted()
			{
			}

			public IDisposable Subscribe(IObserver<T> observer)
			{
				_property.StartSourceIfRequested(false);
				return _property._values.Subscribe(observer);
			}
		}
	}
}
