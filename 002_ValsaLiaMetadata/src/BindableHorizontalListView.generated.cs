/*
 * Registers binding metadata for Uno's BindableHorizontalListView. Build either fills a
 * BindableType handed in by a derived builder or creates one with id 186. It lets
 * MetadataBuilder_192 add its entries to that same object, then adds getter and setter lambdas for
 * five properties and returns the type. Each lambda casts the untyped instance to the control and
 * ignores the precedence argument.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_191
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = default(Uno.Presentation.Binding.BindableType))
		{
			// When HorizontalGridView's builder calls in with its own type, this branch reuses
			// that type, so the list-view properties land on the grid's metadata instead of on a
			// new entry.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(186, typeof(Uno.UI.Controls.BindableHorizontalListView));

			MetadataBuilder_192.Build(type);

			type.AddProperty("ItemsSource", typeof(System.Collections.IEnumerable), (instance, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemsSource, (instance, value, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemsSource = (System.Collections.IEnumerable)value);
			// Int setters pass the boxed value through Maybe before the (int) unbox.
			// Reference-typed setters such as ItemsSource cast and assign directly, so a null
			// there reaches the control.
			type.AddProperty("ItemTemplateId", typeof(int), (instance, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemTemplateId, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemTemplateId = (int)v));
			type.AddProperty("ScrollToIndex", typeof(int), (instance, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ScrollToIndex, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableHorizontalListView)instance).ScrollToIndex = (int)v));
			type.AddProperty("ItemClickCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemClickCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemClickCommand = (System.Windows.Input.ICommand)value);
			type.AddProperty("ItemLongClickCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemLongClickCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableHorizontalListView)instance).ItemLongClickCommand = (System.Windows.Input.ICommand)value);

			return type;
		}
	}
}
