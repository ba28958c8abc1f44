/*
 * Registers binding metadata for HorizontalListView. Build reuses a parent BindableType or creates
 * one, lets MetadataBuilder_190 add its properties first, then adds four of its own, of which only
 * Snap has a setter.
 */
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;
using Uno.UI.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_192
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindableType = parent ?? new BindableType(181, typeof(HorizontalListView));

			MetadataBuilder_190.Build(bindableType);

			// Scroller, CurrentScreen and CurrentX are getter-only, so bindings can read them but
			// not write them.
			bindableType.AddProperty(
				"Scroller",
				typeof(Android.Widget.Scroller),
				(instance, precedence) => ((HorizontalListView)instance).Scroller,
				null
			);

			bindableType.AddProperty(
				"CurrentScreen",
				typeof(int),
				(instance, precedence) => ((HorizontalListView)instance).CurrentScreen,
				null
			);

			bindableType.AddProperty(
				"CurrentX",
				typeof(int),
				(instance, precedence) => ((HorizontalListView)instance).CurrentX,
				null
			);

			// Snap is a bool, so its setter goes through Maybe.
			bindableType.AddProperty(
				"Snap",
				typeof(bool),
				(instance, precedence) => ((HorizontalListView)instance).Snap,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((HorizontalListView)instance).Snap = (bool)v)
			);

			return bindableType;
		}
	}
}
