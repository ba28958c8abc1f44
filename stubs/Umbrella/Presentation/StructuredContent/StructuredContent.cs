// Stand-in for the maker's structured content (velneNex.Umbrella.Presentation.StructuredContent): a form that a view
// model describes with a builder, as a root section of fields. Each field is bound to one of the view model's values
// and carries what the view shows (template, label, data, visibility, enability, reference data, a contextual command)
// and rules; validating the content runs the rules and gives each field its results and the form its worst level.
using System;
using System.Collections;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;
using velneNex.Umbrella.Presentation.StructuredContent.Rules;
using velneNex.Umbrella.Presentation.StructuredContent.Sections;

namespace velneNex.Umbrella.Presentation.StructuredContent
{
	/// <summary>
	/// A rule's outcome, from none to the worst: a content's level is the highest of its rules' levels.
	/// </summary>
	public enum RuleResultLevel
	{
		NotEvaluated,
		Valid,
		Information,
		Warning,
		Error,
		Blocking,
	}

	public interface IRuleValidationResult
	{
		RuleResultLevel Level { get; }

		/// <summary>
		/// What the user is told; empty when the rule passed.
		/// </summary>
		string Message { get; }
	}

	public interface IStructuredContentSource
	{
		IContentSection ContentRoot { get; }
	}

	public interface IStructuredContentBuilder
	{
		/// <summary>
		/// The template the view shows the content's section with.
		/// </summary>
		IStructuredContentBuilder Template(string template);

		/// <summary>
		/// Adds a field, after the others, bound to the value: the field reads it and writes what the user enters.
		/// </summary>
		IStructuredContentFieldBuilder<T> Field<T>(string name, ISubject<T> value);
	}

	public interface IStructuredContentFieldBuilder<T> : IStructuredContentBuilder
	{
		/// <summary>
		/// The template the view shows this field with.
		/// </summary>
		new IStructuredContentFieldBuilder<T> Template(string template);

		IStructuredContentFieldBuilder<T> Label(string label);

		/// <summary>
		/// A value the field's template reads by key (e.g. "MaxLength", "InputScope").
		/// </summary>
		IStructuredContentFieldBuilder<T> Data(string key, object value);

		/// <summary>
		/// The user does not edit the value (e.g. a command shown as a button).
		/// </summary>
		IStructuredContentFieldBuilder<T> ReadOnly();

		/// <summary>
		/// Names the container the field's messages are shown in, and the field's place in it.
		/// </summary>
		IStructuredContentFieldBuilder<T> Container(string name, double index = 0);

		/// <summary>
		/// Whether the field is shown; a hidden field's rules are not evaluated.
		/// </summary>
		IStructuredContentFieldBuilder<T> Visibility(IObservable<bool> isVisible);

		IStructuredContentFieldBuilder<T> Enability(IObservable<bool> isEnabled);

		/// <summary>
		/// The items the user picks the value from.
		/// </summary>
		IStructuredContentFieldBuilder<T> ReferenceData(IObservable<IEnumerable> items);

		/// <summary>
		/// The command the field's input runs when the user submits it (e.g. the keyboard's enter key).
		/// </summary>
		IStructuredContentFieldBuilder<T> ContextualCommand(Func<CancellationToken, Task<ICommand>> command);

		/// <summary>
		/// Adds a rule, evaluated after the field's earlier rules.
		/// </summary>
		IStructuredContentFieldBuilder<T> Rule(IContentRule<T> rule);
	}

	public sealed class StructuredContentSource : IStructuredContentSource, IDisposable
	{
		private StructuredContentSource(ContentSection root)
		{
			ContentRoot = root;
		}

		public IContentSection ContentRoot { get; }

		/// <summary>
		/// The content the action describes.
		/// </summary>
		public static StructuredContentSource Build(Action<IStructuredContentBuilder> content)
		{
			var root = new ContentSection();
			content(new ContentBuilder(root));
			return new StructuredContentSource(root);
		}

		public void Dispose() => ((ContentSection)ContentRoot).Dispose();

		private class ContentBuilder : IStructuredContentBuilder
		{
			protected readonly ContentSection _section;

			public ContentBuilder(ContentSection section)
			{
				_section = section;
			}

			IStructuredContentBuilder IStructuredContentBuilder.Template(string template)
			{
				_section.Template = template;
				return this;
			}

			public IStructuredContentFieldBuilder<TValue> Field<TValue>(string name, ISubject<TValue> value)
			{
				var field = new ContentField<TValue>(name, value);
				_section.Add(field);
				return new FieldBuilder<TValue>(_section, field);
			}
		}

		private sealed class FieldBuilder<T> : ContentBuilder, IStructuredContentFieldBuilder<T>
		{
			private readonly ContentField<T> _field;

			public FieldBuilder(ContentSection section, ContentField<T> field)
				: base(section)
			{
				_field = field;
			}

			private IStructuredContentFieldBuilder<T> Set(Action<ContentField<T>> change)
			{
				change(_field);
				return this;
			}

			public IStructuredContentFieldBuilder<T> Template(string template) => Set(f => f.Template = template);

			public IStructuredContentFieldBuilder<T> Label(string label) => Set(f => f.Label = label);

			public IStructuredContentFieldBuilder<T> Data(string key, object value) => Set(f => f.SetData(key, value));

			public IStructuredContentFieldBuilder<T> ReadOnly() => Set(f => f.IsReadOnly = true);

			public IStructuredContentFieldBuilder<T> Container(string name, double index = 0) => Set(f =>
			{
				f.ContainerName = name;
				f.ContainerIndex = index;
			});

			public IStructuredContentFieldBuilder<T> Visibility(IObservable<bool> isVisible) => Set(f => f.SetVisibility(isVisible));

			public IStructuredContentFieldBuilder<T> Enability(IObservable<bool> isEnabled) => Set(f => f.IsEnabled = isEnabled);

			public IStructuredContentFieldBuilder<T> ReferenceData(IObservable<IEnumerable> items) => Set(f => f.ReferenceData = items);

			public IStructuredContentFieldBuilder<T> ContextualCommand(Func<CancellationToken, Task<ICommand>> command) => Set(f => f.ContextualCommand = command);

			public IStructuredContentFieldBuilder<T> Rule(IContentRule<T> rule) => Set(f => f.AddRule(rule));
		}
	}
}

namespace velneNex.Umbrella.Presentation.StructuredContent.Builders
{
	/// <summary>
	/// When a rule is evaluated. Every rule is evaluated when the content is validated (UserValidation rules only when
	/// the user asked for it); the others also when the value changes after the field got its first value.
	/// </summary>
	public enum RuleOperationMode
	{
		/// <summary>
		/// On each change the user makes to the value.
		/// </summary>
		UserValueModification,

		/// <summary>
		/// On each change of a text as it is typed; a change of the bound value, here.
		/// </summary>
		OnTextChanged,

		/// <summary>
		/// Only when the user asks for the content to be validated (e.g. by submitting it).
		/// </summary>
		UserValidation,

		/// <summary>
		/// Like UserValueModification, only when every earlier rule of the field is valid.
		/// </summary>
		IfAllPreviousAreValid,
	}

	public static class StructuredContentFieldBuilderExtensions
	{
		/// <summary>
		/// The user must give a value: a text of at least minimumLength characters once trimmed, a list of at least
		/// minimumLength items, or any other value that is not null.
		/// </summary>
		public static IStructuredContentFieldBuilder<T> Required<T>(this IStructuredContentFieldBuilder<T> builder, Func<string> errorMessage, int minimumLength = 1, RuleOperationMode operationMode = default(RuleOperationMode), RuleResultLevel level = RuleResultLevel.Error)
		{
			return builder.CustomRule((value, ct) => Task.FromResult(ContentRule<T>.HasValue(value, minimumLength)), errorMessage, operationMode, level);
		}

		public static IStructuredContentFieldBuilder<T> Required<T>(this IStructuredContentFieldBuilder<T> builder, string errorMessage, int minimumLength = 1, RuleOperationMode operationMode = default(RuleOperationMode), RuleResultLevel level = RuleResultLevel.Error)
		{
			return builder.Required(() => errorMessage, minimumLength, operationMode, level);
		}

		/// <summary>
		/// The value must pass the predicate; otherwise the rule gives the level with the message.
		/// </summary>
		public static IStructuredContentFieldBuilder<T> CustomRule<T>(this IStructuredContentFieldBuilder<T> builder, Func<T, CancellationToken, Task<bool>> isValid, Func<string> errorMessage, RuleOperationMode operationMode = default(RuleOperationMode), RuleResultLevel level = RuleResultLevel.Error)
		{
			return builder.Rule(new ContentRule<T>(isValid, errorMessage, operationMode, level));
		}
	}
}
