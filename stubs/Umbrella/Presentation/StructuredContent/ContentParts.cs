// Stand-in for the parts of the maker's structured content (velneNex.Umbrella.Presentation.StructuredContent.Fields,
// .Rules, .Sections): the section that holds a form's fields, a field bound to a value with its rules, and a rule
// made of a predicate, a message, a level and when it is evaluated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using velneNex.Umbrella.Presentation.StructuredContent.Rules;

namespace velneNex.Umbrella.Presentation.StructuredContent.Rules
{
	public interface IContentRule<in T>
	{
		RuleOperationMode OperationMode { get; }

		Task<IRuleValidationResult> Validate(CancellationToken ct, T value);
	}

	public sealed class RuleValidationResult : IRuleValidationResult
	{
		public static readonly IRuleValidationResult Valid = new RuleValidationResult(RuleResultLevel.Valid);

		public RuleValidationResult(RuleResultLevel level, string message = null)
		{
			Level = level;
			Message = message ?? string.Empty;
		}

		public RuleResultLevel Level { get; }

		public string Message { get; }

		public override string ToString() => Level + ": " + Message;
	}

	/// <summary>
	/// Valid when its predicate holds; otherwise its level, with its message read at that time.
	/// </summary>
	public sealed class ContentRule<T> : IContentRule<T>, IDisposable
	{
		private readonly Func<T, CancellationToken, Task<bool>> _isValid;
		private readonly Func<string> _errorMessage;
		private readonly RuleResultLevel _level;

		public ContentRule(Func<T, CancellationToken, Task<bool>> isValid, Func<string> errorMessage, RuleOperationMode operationMode, RuleResultLevel level)
		{
			_isValid = isValid;
			_errorMessage = errorMessage;
			_level = level;
			OperationMode = operationMode;
		}

		public RuleOperationMode OperationMode { get; }

		/// <summary>
		/// What the predicate uses, disposed with the rule.
		/// </summary>
		public IDisposable Resource { get; set; }

		public void Dispose() => Resource?.Dispose();

		public async Task<IRuleValidationResult> Validate(CancellationToken ct, T value)
		{
			return await _isValid(value, ct) ? RuleValidationResult.Valid : new RuleValidationResult(_level, _errorMessage?.Invoke());
		}

		public static bool HasValue(T value, int minimumLength)
		{
			switch (value)
			{
				case null:
					return false;
				case string text:
					return text.Trim().Length >= Math.Max(minimumLength, 1);
				case IEnumerable items:
					return items.Cast<object>().Count() >= minimumLength;
				default:
					return true;
			}
		}
	}

	/// <summary>
	/// The last value of a source, which it follows from its creation; asked before the first value, it waits for it.
	/// </summary>
	public sealed class LatestValue<T> : IDisposable
	{
		private readonly ReplaySubject<T> _latest = new ReplaySubject<T>(1);
		private readonly IDisposable _subscription;

		public LatestValue(IObservable<T> source)
		{
			_subscription = source.Subscribe(_latest.OnNext, error => this.Log().Error("A structured content value failed.", error));
		}

		public Task<T> Get(CancellationToken ct) => _latest.FirstAsync().ToTask(ct);

		public IObservable<T> Changes => _latest;

		public void Dispose() => _subscription.Dispose();
	}
}

namespace velneNex.Umbrella.Presentation.StructuredContent.Fields
{
	public interface IContentFieldBase
	{
		string Name { get; }

		string Label { get; }

		string Template { get; }

		bool IsReadOnly { get; }

		string ContainerName { get; }

		double ContainerIndex { get; }

		IReadOnlyDictionary<string, object> Data { get; }

		IObservable<bool> IsVisible { get; }

		IObservable<bool> IsEnabled { get; }

		IObservable<IEnumerable> ReferenceData { get; }

		Func<CancellationToken, Task<ICommand>> ContextualCommand { get; }

		IObservable<object> GetAndObserveValue();

		/// <summary>
		/// Writes what the user entered to the bound value.
		/// </summary>
		void SetValue(object value);

		/// <summary>
		/// The results of the rules evaluated last, in rule order (rules left out are not in it).
		/// </summary>
		IRuleValidationResult[] Results { get; }

		IObservable<IRuleValidationResult[]> GetAndObserveResults();

		/// <summary>
		/// Evaluates the field's rules on its value; UserValidation rules only when isUserValidation. Gives the worst
		/// level, NotEvaluated for a hidden field or one without rules.
		/// </summary>
		Task<RuleResultLevel> ValidateRules(CancellationToken ct, bool isUserValidation = false);
	}

	public sealed class ContentField<T> : IContentFieldBase, IDisposable
	{
		private static readonly IRuleValidationResult[] _none = new IRuleValidationResult[0];

		private readonly Dictionary<string, object> _data = new Dictionary<string, object>();
		private readonly List<IContentRule<T>> _rules = new List<IContentRule<T>>();
		private readonly BehaviorSubject<IRuleValidationResult[]> _results = new BehaviorSubject<IRuleValidationResult[]>(_none);
		private readonly BehaviorSubject<bool> _isVisible = new BehaviorSubject<bool>(true);
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		private readonly ISubject<T> _value;
		private readonly LatestValue<T> _latest;
		private int _validation;

		public ContentField(string name, ISubject<T> value)
		{
			Name = name;
			_value = value;
			_latest = new LatestValue<T>(value);
			_subscriptions.Add(_latest);

			// A change after the first value is the user's: the rules that follow changes are evaluated on it.
			_subscriptions.Add(_latest.Changes
				.DistinctUntilChanged()
				.Skip(1)
				.Select(v => Observable
					.FromAsync(ct => Validate(ct, v, mode => mode != RuleOperationMode.UserValidation))
					.Catch((Exception error) =>
					{
						this.Log().Error("Failed to validate the field " + Name, error);
						return Observable.Empty<RuleResultLevel>();
					}))
				.Switch()
				.Subscribe());
		}

		public string Name { get; }

		public string Label { get; set; }

		public string Template { get; set; }

		public bool IsReadOnly { get; set; }

		public string ContainerName { get; set; }

		public double ContainerIndex { get; set; }

		public IReadOnlyDictionary<string, object> Data => _data;

		public IObservable<bool> IsVisible => _isVisible;

		public IObservable<bool> IsEnabled { get; set; } = Observable.Return(true);

		public IObservable<IEnumerable> ReferenceData { get; set; } = Observable.Empty<IEnumerable>();

		public Func<CancellationToken, Task<ICommand>> ContextualCommand { get; set; }

		public IRuleValidationResult[] Results => _results.Value;

		public void SetData(string key, object value) => _data[key] = value;

		public void SetVisibility(IObservable<bool> isVisible)
		{
			_subscriptions.Add(isVisible.Subscribe(_isVisible.OnNext, error => this.Log().Error("Failed to follow the visibility of " + Name, error)));
		}

		public void AddRule(IContentRule<T> rule)
		{
			_rules.Add(rule);
			if (rule is IDisposable disposable)
			{
				_subscriptions.Add(disposable);
			}
		}

		public IObservable<object> GetAndObserveValue() => _value.Select(v => (object)v);

		public void SetValue(object value) => _value.OnNext(value == null ? default(T) : (T)value);

		public IObservable<IRuleValidationResult[]> GetAndObserveResults() => _results;

		public async Task<RuleResultLevel> ValidateRules(CancellationToken ct, bool isUserValidation = false)
		{
			// A field without rules, or hidden, is not evaluated: its value is not waited for.
			var value = _rules.Count == 0 || !_isVisible.Value ? default(T) : await _latest.Get(ct);
			return await Validate(ct, value, mode => isUserValidation || mode != RuleOperationMode.UserValidation);
		}

		private async Task<RuleResultLevel> Validate(CancellationToken ct, T value, Func<RuleOperationMode, bool> applies)
		{
			var validation = Interlocked.Increment(ref _validation);
			var results = new List<IRuleValidationResult>();
			if (_isVisible.Value && _rules.Count > 0)
			{
				foreach (var rule in _rules)
				{
					if (!applies(rule.OperationMode)
						|| (rule.OperationMode == RuleOperationMode.IfAllPreviousAreValid && results.Any(r => r.Level > RuleResultLevel.Valid)))
					{
						continue;
					}
					results.Add(await rule.Validate(ct, value));
				}
			}

			// Only the latest validation's results are kept, should an earlier one end after it.
			if (validation == _validation)
			{
				_results.OnNext(results.ToArray());
			}
			return results.Count == 0 ? RuleResultLevel.NotEvaluated : results.Max(r => r.Level);
		}

		public void Dispose() => _subscriptions.Dispose();

		public override string ToString() => Name;
	}
}

namespace velneNex.Umbrella.Presentation.StructuredContent.Sections
{
	using velneNex.Umbrella.Presentation.StructuredContent.Fields;

	public interface IContentSection
	{
		string Template { get; }

		IReadOnlyList<IContentFieldBase> Fields { get; }

		/// <summary>
		/// Validates every field (see IContentFieldBase.ValidateRules) and gives the worst level.
		/// </summary>
		Task<RuleResultLevel> ValidateRules(CancellationToken ct, bool isUserValidation = false);
	}

	public sealed class ContentSection : IContentSection, IDisposable
	{
		private readonly List<IContentFieldBase> _fields = new List<IContentFieldBase>();

		public string Template { get; set; }

		public IReadOnlyList<IContentFieldBase> Fields => _fields;

		public void Add(IContentFieldBase field) => _fields.Add(field);

		public async Task<RuleResultLevel> ValidateRules(CancellationToken ct, bool isUserValidation = false)
		{
			var level = RuleResultLevel.NotEvaluated;
			foreach (var field in _fields)
			{
				var fieldLevel = await field.ValidateRules(ct, isUserValidation);
				level = fieldLevel > level ? fieldLevel : level;
			}
			return level;
		}

		public void Dispose()
		{
			foreach (var field in _fields.OfType<IDisposable>())
			{
				field.Dispose();
			}
		}
	}
}
