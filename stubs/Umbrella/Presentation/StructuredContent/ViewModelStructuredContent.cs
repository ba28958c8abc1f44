// Stand-in for the maker's link between view models and structured content (velneNex.Umbrella.Presentation
// .StructuredContent): a view model builds its form into one of its dynamic properties, and a form's field, rule
// or enability is bound to another of its dynamic properties.
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using velneNex.Umbrella.Presentation.StructuredContent.Rules;

namespace velneNex.Umbrella.Presentation.StructuredContent
{
	public static class ViewModelStructuredContentExtensions
	{
		/// <summary>
		/// Builds the content the action describes and makes it the property's value.
		/// </summary>
		public static IViewModelBuilder StructuredContent(this IViewModelBuilder builder, IDynamicProperty<IStructuredContentSource> property, Action<IStructuredContentBuilder> content)
		{
			IStructuredContentSource source = StructuredContentSource.Build(content);
			return builder.Properties(pb => pb.Attach(property, () => source));
		}

		/// <summary>
		/// Adds a field bound to the property, named after it.
		/// </summary>
		public static IStructuredContentFieldBuilder<T> Field<T>(this IStructuredContentBuilder builder, IDynamicProperty<T> property)
		{
			return builder.Field(property.Name, property.Value);
		}

		/// <summary>
		/// The field is enabled while the selector holds for the property's value.
		/// </summary>
		public static IStructuredContentFieldBuilder<T> Enability<T, TSource>(this IStructuredContentFieldBuilder<T> builder, IDynamicProperty<TSource> source, Func<TSource, bool> isEnabled)
		{
			return builder.Enability(source.Value.Select(isEnabled));
		}

		/// <summary>
		/// The field's value and the other property's current value must pass the predicate (e.g. a confirmation
		/// that matches its password).
		/// </summary>
		public static IStructuredContentFieldBuilder<T> CustomRule<T, TOther>(this IStructuredContentFieldBuilder<T> builder, IDynamicProperty<TOther> otherValue, Func<T, TOther, CancellationToken, Task<bool>> isValid, Func<string> errorMessage, RuleOperationMode operationMode = default(RuleOperationMode), RuleResultLevel level = RuleResultLevel.Error)
		{
			var other = new LatestValue<TOther>(otherValue.Value);
			return builder.Rule(new ContentRule<T>(async (value, ct) => await isValid(value, await other.Get(ct), ct), errorMessage, operationMode, level) { Resource = other });
		}
	}
}
