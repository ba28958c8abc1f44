/*
 * Registers GridViewAdapter's bindable properties on a type object, after MetadataBuilder_199 has
 * applied its own registrations to that same object. Value-typed members box on read and unbox on
 * write through Maybe, while the Drawable member casts and assigns directly. This builder adds no
 * activator on either path, whether it creates the type object or receives one.
 */
namespace ValsaLia.Metadata {
	using velneNex.Umbrella.Extensions;
	using Uno.Presentation.Binding;
	using Uno.UI.Controls;
	using ValsaLia.Views.Controls;
	
	internal static class MetadataBuilder_204
	{
		internal static IBindableType Build(BindableType parent = default(BindableType)) {
			var rootType = parent ?? new BindableType(27, typeof(global::Uno.UI.Controls.GridViewAdapter));
			
			// This runs before the additions below, so the registrations here come after those
			// from MetadataBuilder_199 on the same object.
			MetadataBuilder_199.Build(rootType);
			
			
				// Each getter and setter ignores the precedence argument and reads or writes the
				// CLR property directly. A boxed value of another type, such as a long for this
				// int, makes the unboxing cast throw InvalidCastException.
				rootType.AddProperty("ColumnOrRowCount", typeof(int), 
					(instance, precedence) => (object)((global::Uno.UI.Controls.GridViewAdapter)instance).ColumnOrRowCount,
					(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.GridViewAdapter)instance).ColumnOrRowCount = (int)v)
				);
				rootType.AddProperty("Orientation", typeof(global::Windows.UI.Xaml.Orientation), 
					(instance, precedence) => (object)((global::Uno.UI.Controls.GridViewAdapter)instance).Orientation,
					(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.GridViewAdapter)instance).Orientation = (global::Windows.UI.Xaml.Orientation)v)
				);
				rootType.AddProperty("VerticalSpacing", typeof(int), 
					(instance, precedence) => (object)((global::Uno.UI.Controls.GridViewAdapter)instance).VerticalSpacing,
					(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.GridViewAdapter)instance).VerticalSpacing = (int)v)
				);
				rootType.AddProperty("HorizontalSpacing", typeof(int), 
					(instance, precedence) => (object)((global::Uno.UI.Controls.GridViewAdapter)instance).HorizontalSpacing,
					(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.GridViewAdapter)instance).HorizontalSpacing = (int)v)
				);
				rootType.AddProperty("Background", typeof(global::Android.Graphics.Drawables.Drawable), 
					(instance, precedence) => ((global::Uno.UI.Controls.GridViewAdapter)instance).Background,
					(instance, value, precedence) => ((global::Uno.UI.Controls.GridViewAdapter)instance).Background = (global::Android.Graphics.Drawables.Drawable)value
				);
				rootType.AddProperty("DividerColor", typeof(global::Android.Graphics.Color), 
					(instance, precedence) => (object)((global::Uno.UI.Controls.GridViewAdapter)instance).DividerColor,
					(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.GridViewAdapter)instance).DividerColor = (global::Android.Graphics.Color)v)
				);
			
			return rootType;
		}
	}
}
