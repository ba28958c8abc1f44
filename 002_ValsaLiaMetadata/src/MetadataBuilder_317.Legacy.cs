/*
 * Registers binding metadata for FontIcon. The BindableType is created or reused,
 * MetadataBuilder_208 adds to it first, an activator is added only without a parent, and then
 * three dependency-property entries are registered.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.FontIcon"
	/// </summary>
	internal static class MetadataBuilder_317
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(202, typeof(Windows.UI.Xaml.Controls.FontIcon));

			MetadataBuilder_208.Build(res);

			if (parent == null)
			{
				res.AddActivator(() => new global::Windows.UI.Xaml.Controls.FontIcon());
			}

			// Unlike the CLR-property accessors in the MenuFlyoutItem builder, these call GetValue
			// and SetValue on the dependency property and pass the caller's precedence on. The
			// value is forwarded without a cast, so no type check happens in this lambda.
			res.AddProperty("Glyph", typeof (string),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.FontIcon.GlyphProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.FontIcon.GlyphProperty,value,precedence));
			res.AddProperty("FontFamily", typeof (Windows.UI.Xaml.FontFamily),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.FontIcon.FontFamilyProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.FontIcon.FontFamilyProperty,value,precedence));
			// FontSize is declared as double, but nothing here converts an incoming value to
			// double.
			res.AddProperty("FontSize", typeof (double),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.FontIcon.FontSizeProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.FontIcon.FontSizeProperty,value,precedence));


			return res;
		}
	}
}
