/*
 * Registers binding metadata for HorizontalGridView, the one builder in this set that also adds an
 * activator. Build reuses or creates a type with id 192 and layers the BindableHorizontalListView
 * metadata from MetadataBuilder_191, which in turn calls MetadataBuilder_192, underneath. It adds
 * the activator only when it owns the type, then registers row count, the two spacing values and
 * three template properties.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_196
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = default(Uno.Presentation.Binding.BindableType))
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(192, typeof(Uno.UI.Controls.HorizontalGridView));

			MetadataBuilder_191.Build(type);

			// The activator is added only when this builder created the type. A caller that passes
			// its own parent is describing some other class, and a HorizontalGridView constructor
			// would be the wrong factory for it.
			if(parent == null) type.AddActivator(() => new Uno.UI.Controls.HorizontalGridView());

			type.AddProperty("RowCount", typeof(int), (instance, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).RowCount, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.HorizontalGridView)instance).RowCount = (int)v));
			type.AddProperty("HorizontalSpacing", typeof(int), (instance, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).HorizontalSpacing, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.HorizontalGridView)instance).HorizontalSpacing = (int)v));
			type.AddProperty("VerticalSpacing", typeof(int), (instance, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).VerticalSpacing, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.HorizontalGridView)instance).VerticalSpacing = (int)v));
			// The templates are stored as Func<View> delegates. The setter's cast lets null
			// through but throws InvalidCastException for any non-null value of another type.
			type.AddProperty("ItemTemplate", typeof(System.Func<Android.Views.View>), (instance, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).ItemTemplate, (instance, value, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).ItemTemplate = (System.Func<Android.Views.View>)value);
			type.AddProperty("HeaderTemplate", typeof(System.Func<Android.Views.View>), (instance, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).HeaderTemplate, (instance, value, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).HeaderTemplate = (System.Func<Android.Views.View>)value);
			type.AddProperty("FooterTemplate", typeof(System.Func<Android.Views.View>), (instance, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).FooterTemplate, (instance, value, precedence) => ((Uno.UI.Controls.HorizontalGridView)instance).FooterTemplate = (System.Func<Android.Views.View>)value);

			return type;
		}
	}
}
