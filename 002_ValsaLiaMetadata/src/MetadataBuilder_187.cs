/*
 * Registers binding metadata for BindableGridView. Build either fills a BindableType handed in by
 * a caller or creates one, lets MetadataBuilder_188 add the inherited GridView properties into
 * that same object, then adds seven properties of its own, each with a getter and a setter
 * delegate. Because every builder in the chain writes into one shared object, all levels end up
 * under a single entry.
 */
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;
using Uno.UI.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_187
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// When a parent is passed, its id and type are kept and 212 is unused; only a
			// top-level call creates a BindableGridView entry.
			var bindableType = parent ?? new BindableType(212, typeof(BindableGridView));

			// This runs before the local AddProperty calls, so the base properties are registered
			// first into the same object.
			MetadataBuilder_188.Build(bindableType);

			// The precedence argument is ignored here, and the int cast sits inside the lambda
			// given to Maybe, so it runs only if Maybe calls that lambda.
			bindableType.AddProperty(
				"CustomViewTypeCount",
				typeof(int),
				(instance, precedence) => ((BindableGridView)instance).CustomViewTypeCount,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((BindableGridView)instance).CustomViewTypeCount = (int)v)
			);

			bindableType.AddProperty(
				"ItemTemplateId",
				typeof(int),
				(instance, precedence) => ((BindableGridView)instance).ItemTemplateId,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((BindableGridView)instance).ItemTemplateId = (int)v)
			);

			bindableType.AddProperty(
				"ItemTemplateSelector",
				typeof(Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => ((BindableGridView)instance).ItemTemplateSelector,
				(instance, value, precedence) => ((BindableGridView)instance).ItemTemplateSelector = (Windows.UI.Xaml.Controls.DataTemplateSelector)value
			);

			bindableType.AddProperty(
				"ItemClickCommand",
				typeof(System.Windows.Input.ICommand),
				(instance, precedence) => ((BindableGridView)instance).ItemClickCommand,
				(instance, value, precedence) => ((BindableGridView)instance).ItemClickCommand = (System.Windows.Input.ICommand)value
			);

			bindableType.AddProperty(
				"ItemLongClickCommand",
				typeof(System.Windows.Input.ICommand),
				(instance, precedence) => ((BindableGridView)instance).ItemLongClickCommand,
				(instance, value, precedence) => ((BindableGridView)instance).ItemLongClickCommand = (System.Windows.Input.ICommand)value
			);

			// Unlike the plain properties above, ItemsSource and ItemTemplate go through the
			// dependency property store, so precedence reaches GetValue and SetValue instead of
			// being dropped.
			bindableType.AddProperty(
				"ItemsSource",
				typeof(System.Collections.IEnumerable),
				(instance, precedence) => Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, BindableGridView.ItemsSourceProperty, precedence),
				(instance, value, precedence) => Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, BindableGridView.ItemsSourceProperty, value, precedence)
			);

			bindableType.AddProperty(
				"ItemTemplate",
				typeof(Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, BindableGridView.ItemTemplateProperty, precedence),
				(instance, value, precedence) => Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, BindableGridView.ItemTemplateProperty, value, precedence)
			);

			return bindableType;
		}
	}
}
