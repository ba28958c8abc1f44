/*
 * Registers binding metadata for Android's HorizontalScrollView under id 174, or adds it to a
 * BindableType supplied by the caller. MetadataBuilder_295.Build fills the object first, and then
 * three properties follow. No activator is added in either case, so this metadata alone gives no
 * way to create the view.
 */
namespace ValsaLia.Metadata
{
	using System;
	using Uno.Presentation.Binding;
	using Uno.Presentation;

	internal static class MetadataBuilder_297
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				id: 174,
				fullName: typeof(global::Android.Widget.HorizontalScrollView)
			);

			MetadataBuilder_295.Build(bindableType);


			#region FillViewport Property
			// Boolean setters go through Maybe before the (bool) unboxing, as in the other
			// builder. MaxScrollAmount below has a null setter and is read-only.
			bindableType.AddProperty("FillViewport", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.Widget.HorizontalScrollView)instance).FillViewport, (instance, value, precedence) => value.Maybe((object v) => ((global::Android.Widget.HorizontalScrollView)instance).FillViewport = (bool)v));
			#endregion

			#region MaxScrollAmount Property
			bindableType.AddProperty("MaxScrollAmount", typeof(global::System.Int32), (instance, precedence) => ((global::Android.Widget.HorizontalScrollView)instance).MaxScrollAmount, null);
			#endregion

			#region SmoothScrollingEnabled Property
			bindableType.AddProperty("SmoothScrollingEnabled", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.Widget.HorizontalScrollView)instance).SmoothScrollingEnabled, (instance, value, precedence) => value.Maybe((object v) => ((global::Android.Widget.HorizontalScrollView)instance).SmoothScrollingEnabled = (bool)v));
			#endregion

			return bindableType;
		}
	}
}
