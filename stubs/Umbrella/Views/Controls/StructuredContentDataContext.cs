// Stand-in for the maker's data context of a structured content field (velneNex.Umbrella.Views.Controls
// .StructuredContentDataContext): what a field's template binds to. It follows the field's value, enability, reference
// data and rule results (as errors and warnings, and as a validation state source by level), resolves its contextual
// command, gives the field's data by key, and writes what the user enters back to the field.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.PageState;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;

namespace velneNex.Umbrella.Views.Controls
{
	public class StructuredContentDataContext : INotifyPropertyChanged, IDisposable
	{
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		private readonly Dictionary<string, object> _data = new Dictionary<string, object>();
		private readonly LazyEnumObservableSource<RuleResultLevel> _validationState = new LazyEnumObservableSource<RuleResultLevel>();
		private double _index;
		private string _label;
		private object _value;
		private object _reference;
		private bool _isEnabled = true;
		private string[] _warnings = new string[0];
		private string _warning;
		private string[] _errors = new string[0];
		private string _error;
		private ICommand _contextualCommand;
		private bool _isUpdatingValue;

		/// <summary>
		/// The data context of the field; the field's changes are observed on the scheduler (the view's dispatcher),
		/// when one is given.
		/// </summary>
		public StructuredContentDataContext(IContentFieldBase field, IScheduler scheduler = null)
		{
			Field = field ?? throw new ArgumentNullException(nameof(field));
			_index = field.ContainerIndex;
			_label = field.Label;
			foreach (var pair in field.Data ?? new Dictionary<string, object>())
			{
				_data[pair.Key] = pair.Value;
			}

			var results = field.GetAndObserveResults().Select(r => r ?? new IRuleValidationResult[0]);
			_validationState.Init(() => results.Select(r => r.Length == 0 ? RuleResultLevel.NotEvaluated : r.Max(result => result.Level)), scheduler);

			Follow(field.GetAndObserveValue(), value =>
			{
				_isUpdatingValue = true;
				try
				{
					Value = value;
				}
				finally
				{
					_isUpdatingValue = false;
				}
			}, scheduler);
			Follow(field.IsEnabled, isEnabled => IsEnabled = isEnabled, scheduler);
			Follow(field.ReferenceData, items => Reference = items, scheduler);
			Follow(results, OnResults, scheduler);
			if (field.ContextualCommand != null)
			{
				Follow(Observable.FromAsync(ct => field.ContextualCommand(ct)), command => ContextualCommand = command, scheduler);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public IContentFieldBase Field { get; }

		public bool IsField => Field != null;

		public string Name => Field.Name;

		public bool IsReadOnly => Field.IsReadOnly;

		/// <summary>
		/// The worst level of the field's last rule results, by level name (e.g. ValidationState["Error"]).
		/// </summary>
		public IEnumObservableSource ValidationState => _validationState;

		public double Index
		{
			get => _index;
			set => Set(ref _index, value);
		}

		public string Label
		{
			get => _label;
			set => Set(ref _label, value);
		}

		/// <summary>
		/// The field's value; what the view sets is written to the field (unless it is read-only).
		/// </summary>
		public object Value
		{
			get => _value;
			set
			{
				if (Set(ref _value, value) && !_isUpdatingValue && !Field.IsReadOnly)
				{
					Field.SetValue(value);
				}
			}
		}

		/// <summary>
		/// The items the user picks the value from.
		/// </summary>
		public object Reference
		{
			get => _reference;
			set => Set(ref _reference, value);
		}

		public bool IsEnabled
		{
			get => _isEnabled;
			set => Set(ref _isEnabled, value);
		}

		public string[] Warnings
		{
			get => _warnings;
			set => Set(ref _warnings, value);
		}

		/// <summary>
		/// The first of the warnings, or null.
		/// </summary>
		public string Warning
		{
			get => _warning;
			set => Set(ref _warning, value);
		}

		public string[] Errors
		{
			get => _errors;
			set => Set(ref _errors, value);
		}

		/// <summary>
		/// The first of the errors, or null.
		/// </summary>
		public string Error
		{
			get => _error;
			set => Set(ref _error, value);
		}

		public ICommand ContextualCommand
		{
			get => _contextualCommand;
			set => Set(ref _contextualCommand, value);
		}

		/// <summary>
		/// A value of the field's data by key (e.g. "MaxLength"), or null.
		/// </summary>
		public object this[string name]
		{
			get => name != null && _data.TryGetValue(name, out var value) ? value : null;
			set
			{
				_data[name] = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
			}
		}

		public void Dispose()
		{
			_subscriptions.Dispose();
			_validationState.Dispose();
		}

		private void OnResults(IRuleValidationResult[] results)
		{
			string[] MessagesOf(Func<RuleResultLevel, bool> level) => results
				.Where(r => level(r.Level) && !string.IsNullOrEmpty(r.Message))
				.Select(r => r.Message)
				.ToArray();

			Errors = MessagesOf(level => level >= RuleResultLevel.Error);
			Error = Errors.FirstOrDefault();
			Warnings = MessagesOf(level => level == RuleResultLevel.Warning);
			Warning = Warnings.FirstOrDefault();
		}

		private void Follow<T>(IObservable<T> source, Action<T> onNext, IScheduler scheduler)
		{
			if (source == null)
			{
				return;
			}
			_subscriptions.Add((scheduler == null ? source : source.ObserveOn(scheduler))
				.Subscribe(onNext, error => this.Log().Error($"The structured content field '{Field.Name}' failed.", error)));
		}

		private bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}
			field = value;
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			return true;
		}
	}
}
