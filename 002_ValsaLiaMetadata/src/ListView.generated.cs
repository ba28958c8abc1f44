/*
 * Registers binding metadata for the Android ListView widget itself. Build reuses or creates a
 * type with id 205, lets MetadataBuilder_189 add its entries first, then registers divider,
 * overscroll drawable, focus and count properties. BindableListView's builder calls this one, so
 * these entries also appear on its metadata.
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
	internal static class MetadataBuilder_194
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = default(Uno.Presentation.Binding.BindableType))
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(205, typeof(Android.Widget.ListView));

			MetadataBuilder_189.Build(type);

			// Drawable setters cast with the global:: qualified name, and a null divider passes
			// through to the widget unchanged.
			type.AddProperty("Divider", typeof(Android.Graphics.Drawables.Drawable), (instance, precedence) => ((Android.Widget.ListView)instance).Divider, (instance, value, precedence) => ((Android.Widget.ListView)instance).Divider = (global::Android.Graphics.Drawables.Drawable)value);
			// DividerHeight and ItemsCanFocus use the Maybe-wrapped unbox shared by the other
			// value-typed setters.
			type.AddProperty("DividerHeight", typeof(int), (instance, precedence) => ((Android.Widget.ListView)instance).DividerHeight, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.ListView)instance).DividerHeight = (int)v));
			// FooterViewsCount, HeaderViewsCount and MaxScrollAmount are given a typed null
			// instead of a setter, so only a getter is registered for them.
			type.AddProperty("FooterViewsCount", typeof(int), (instance, precedence) => ((Android.Widget.ListView)instance).FooterViewsCount, (PropertySetterHandler)null);
			type.AddProperty("HeaderViewsCount", typeof(int), (instance, precedence) => ((Android.Widget.ListView)instance).HeaderViewsCount, (PropertySetterHandler)null);
			type.AddProperty("ItemsCanFocus", typeof(bool), (instance, precedence) => ((Android.Widget.ListView)instance).ItemsCanFocus, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.ListView)instance).ItemsCanFocus = (bool)v));
			type.AddProperty("MaxScrollAmount", typeof(int), (instance, precedence) => ((Android.Widget.ListView)instance).MaxScrollAmount, (PropertySetterHandler)null);
			type.AddProperty("OverscrollFooter", typeof(Android.Graphics.Drawables.Drawable), (instance, precedence) => ((Android.Widget.ListView)instance).OverscrollFooter, (instance, value, precedence) => ((Android.Widget.ListView)instance).OverscrollFooter = (global::Android.Graphics.Drawables.Drawable)value);
			type.AddProperty("OverscrollHeader", typeof(Android.Graphics.Drawables.Drawable), (instance, precedence) => ((Android.Widget.ListView)instance).OverscrollHeader, (instance, value, precedence) => ((Android.Widget.ListView)instance).OverscrollHeader = (global::Android.Graphics.Drawables.Drawable)value);

			return type;
		}
	}
}
