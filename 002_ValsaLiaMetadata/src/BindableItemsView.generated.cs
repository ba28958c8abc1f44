/*
 * Builds binding metadata for BindableItemsView. Build reuses a caller's BindableType or creates
 * one with id 178, and lets MetadataBuilder_178 populate it first. It then registers five
 * properties whose getters and setters cast the instance to BindableItemsView.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Controls;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_195
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = default(Uno.Presentation.Binding.BindableType))
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(178, typeof(Uno.UI.Controls.BindableItemsView));
			// Because the same object is passed down, the base builder's entries and these five
			// end up on one type; this builder keeps no state of its own.
			MetadataBuilder_178.Build(type);

			type.AddProperty("ItemsSource", typeof(System.Collections.IEnumerable), (instance, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemsSource, (instance, value, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemsSource = (System.Collections.IEnumerable)value);
			// This property is registered under the exact string ItemsTemplateId, which differs
			// from the ItemTemplateId name used by the list-view builders.
			type.AddProperty("ItemsTemplateId", typeof(int), (instance, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemsTemplateId, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableItemsView)instance).ItemsTemplateId = (int)v));
			type.AddProperty("ItemClickCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemClickCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemClickCommand = (System.Windows.Input.ICommand)value);
			type.AddProperty("ItemLongClickCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemLongClickCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ItemLongClickCommand = (System.Windows.Input.ICommand)value);
			// ScrollToIndex's setter follows the same Maybe-then-unbox pattern as the other int
			// properties.
			type.AddProperty("ScrollToIndex", typeof(int), (instance, precedence) => ((Uno.UI.Controls.BindableItemsView)instance).ScrollToIndex, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableItemsView)instance).ScrollToIndex = (int)v));

			return type;
		}
	}
}
