/*
 * Registers binding metadata for BindableListView on top of the Android ListView metadata. Build
 * reuses or creates a BindableType with id 214 and has MetadataBuilder_194 add ListView's
 * properties, and through that builder MetadataBuilder_189's as well. It then adds nine
 * list-specific properties. Most use direct property access, but ItemsSource is routed through the
 * dependency-property system.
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
	internal static class MetadataBuilder_193
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = default(Uno.Presentation.Binding.BindableType))
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(214, typeof(Uno.UI.Controls.BindableListView));

			// MetadataBuilder_194 is the ListView builder, so the chain runs BindableListView,
			// then ListView, then 189's type, each layer filling the same object.
			MetadataBuilder_194.Build(type);

			type.AddProperty("Header", typeof(object), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).Header, (instance, value, precedence) => ((Uno.UI.Controls.BindableListView)instance).Header = value);
			type.AddProperty("Footer", typeof(object), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).Footer, (instance, value, precedence) => ((Uno.UI.Controls.BindableListView)instance).Footer = value);
			// HeaderDataContext and FooterDataContext are typed object and assigned without a
			// cast, so any value, including null, is stored as given.
			type.AddProperty("HeaderDataContext", typeof(object), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).HeaderDataContext, (instance, value, precedence) => ((Uno.UI.Controls.BindableListView)instance).HeaderDataContext = value);
			type.AddProperty("FooterDataContext", typeof(object), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).FooterDataContext, (instance, value, precedence) => ((Uno.UI.Controls.BindableListView)instance).FooterDataContext = value);
			// The bool setter goes through Maybe before the (bool) unbox, like the int setters.
			type.AddProperty("IsResetScrollOnItemsSourceChanged", typeof(bool), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).IsResetScrollOnItemsSourceChanged, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableListView)instance).IsResetScrollOnItemsSourceChanged = (bool)v));
			type.AddProperty("ItemTemplateId", typeof(int), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).ItemTemplateId, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableListView)instance).ItemTemplateId = (int)v));
			type.AddProperty("ItemClickCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).ItemClickCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableListView)instance).ItemClickCommand = (System.Windows.Input.ICommand)value);
			type.AddProperty("ItemLongClickCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableListView)instance).ItemLongClickCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableListView)instance).ItemLongClickCommand = (System.Windows.Input.ICommand)value);
			// Unlike every other entry here, ItemsSource is read and written through GetValue and
			// SetValue on ItemsSourceProperty and forwards the precedence argument. It is also
			// typed object rather than IEnumerable.
			type.AddProperty("ItemsSource", typeof(object), (instance, precedence) => instance.GetValue(Uno.UI.Controls.BindableListView.ItemsSourceProperty, precedence), (instance, value, precedence) => instance.SetValue(Uno.UI.Controls.BindableListView.ItemsSourceProperty, value, precedence));

			return type;
		}
	}
}
