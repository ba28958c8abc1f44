/*
 * Builds binding metadata for WrapPanel after MetadataBuilder_323 fills in its entries. It then
 * registers Orientation, ItemWidth and ItemHeight as plain CLR properties, so the precedence
 * argument is ignored.
 */
using velneNex.Umbrella.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_335
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(207, typeof(global::Windows.UI.Xaml.Controls.WrapPanel));
			MetadataBuilder_323.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.WrapPanel());
			}
			// Orientation is an enum, so its cast is placed inside the Maybe callback, like the
			// nullable float setters below.
			type.AddProperty(
				"Orientation", 
				typeof(global::Windows.UI.Xaml.Orientation),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).Orientation,
				(instance, value, precedence) => value.Maybe((v) => ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).Orientation = (global::Windows.UI.Xaml.Orientation)v)
			);

			// ItemWidth and ItemHeight are declared as float?, so null is a legal value for the
			// property; whether a null reaches the setter depends on Maybe.
			type.AddProperty(
				"ItemWidth", 
				typeof(float?),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemWidth,
				(instance, value, precedence) => value.Maybe((v) => ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemWidth = (float?)v)
			);

			type.AddProperty(
				"ItemHeight", 
				typeof(float?),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemHeight,
				(instance, value, precedence) => value.Maybe((v) => ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemHeight = (float?)v)
			);
			return type;
        }
	}
}
