/*
 * Describes GridView for binding. Build reuses a parent BindableType or creates one, has
 * MetadataBuilder_189 add the AbsListView-level properties first, then registers GridView's
 * column, spacing and stretch properties on the same object.
 */
using Android.Widget;
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_188
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindableType = parent ?? new BindableType(205, typeof(GridView));

			MetadataBuilder_189.Build(bindableType);

			// A null setter means no write delegate is registered; of the eight properties here,
			// only NumColumns and StretchMode get setters.
			bindableType.AddProperty(
				"ColumnWidth",
				typeof(int),
				(instance, precedence) => ((GridView)instance).ColumnWidth,
				null
			);

			bindableType.AddProperty(
				"Gravity",
				typeof(Android.Views.GravityFlags),
				(instance, precedence) => ((GridView)instance).Gravity,
				null
			);

			bindableType.AddProperty(
				"HorizontalSpacing",
				typeof(int),
				(instance, precedence) => ((GridView)instance).HorizontalSpacing,
				null
			);

			// Value-typed setters wrap the cast in Maybe instead of casting value directly, as the
			// reference-typed setters in the other builders do.
			bindableType.AddProperty(
				"NumColumns",
				typeof(int),
				(instance, precedence) => ((GridView)instance).NumColumns,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((GridView)instance).NumColumns = (int)v)
			);

			bindableType.AddProperty(
				"RequestedColumnWidth",
				typeof(int),
				(instance, precedence) => ((GridView)instance).RequestedColumnWidth,
				null
			);

			bindableType.AddProperty(
				"RequestedHorizontalSpacing",
				typeof(int),
				(instance, precedence) => ((GridView)instance).RequestedHorizontalSpacing,
				null
			);

			bindableType.AddProperty(
				"StretchMode",
				typeof(StretchMode),
				(instance, precedence) => ((GridView)instance).StretchMode,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((GridView)instance).StretchMode = (StretchMode)v)
			);

			bindableType.AddProperty(
				"VerticalSpacing",
				typeof(int),
				(instance, precedence) => ((GridView)instance).VerticalSpacing,
				null
			);

			// This returns the parent when one was given, so chained callers can ignore the
			// result.
			return bindableType;
		}
	}
}
