// Stand-in for the maker's page state sources (velneNex.Umbrella.Presentation.PageState): a source a view binds to by
// enum member name, true while the observed state is that member (for a flags enum: has it). It follows its state
// only from the first time it is read.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Presentation.PageState
{
	public interface IEnumObservableSource : INotifyPropertyChanged
	{
		/// <summary>
		/// Whether the current state is the member of that name; setting true makes it the current state.
		/// </summary>
		object this[string name] { get; set; }
	}

	public class LazyEnumObservableSource : IEnumObservableSource, IDisposable
	{
		private readonly SerialDisposable _subscription = new SerialDisposable();
		private Func<IObservable<object>> _source;
		private IScheduler _scheduler;
		private bool _isStarted;

		public event PropertyChangedEventHandler PropertyChanged;

		public object Current { get; private set; }

		public object this[string name]
		{
			get
			{
				Start();
				return Matches(Current, name);
			}
			set
			{
				if (value is bool isCurrent && isCurrent && Current is Enum current && Enum.TryParse(current.GetType(), name, out var member))
				{
					SetCurrent(member);
				}
			}
		}

		protected void Init(Func<IObservable<object>> source, IScheduler scheduler)
		{
			_source = source;
			_scheduler = scheduler;
			if (_isStarted)
			{
				_isStarted = false;
				Start();
			}
		}

		private void Start()
		{
			if (_isStarted || _source == null)
			{
				return;
			}
			_isStarted = true;
			_subscription.Disposable = _source()
				.ObserveOn(_scheduler ?? ImmediateScheduler.Instance)
				.Subscribe(SetCurrent, error => this.Log().Error("The page state source failed.", error));
		}

		private void SetCurrent(object value)
		{
			var previous = Current;
			Current = value;
			var changed = previous is Enum || value is Enum
				? Enum.GetNames((previous ?? value).GetType()).Where(name => !Equals(Matches(previous, name), Matches(value, name)))
				: Enumerable.Empty<string>();
			foreach (var name in changed.Concat(new[] { "Item[]" }))
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
			}
		}

		private static bool Matches(object state, string name)
		{
			if (!(state is Enum current) || !Enum.TryParse(current.GetType(), name, out var member))
			{
				return false;
			}
			var isFlags = current.GetType().IsDefined(typeof(FlagsAttribute), false);
			return isFlags && Convert.ToInt64(member) != 0 ? current.HasFlag((Enum)member) : current.Equals(member);
		}

		public void Dispose() => _subscription.Dispose();
	}

	public class LazyEnumObservableSource<TEnum> : LazyEnumObservableSource
		where TEnum : struct
	{
		/// <summary>
		/// The states to follow, observed on the scheduler (the view's dispatcher).
		/// </summary>
		public void Init(Func<IObservable<TEnum>> source, IScheduler scheduler)
		{
			Init(() => source().Select(state => (object)state), scheduler);
		}
	}
}
