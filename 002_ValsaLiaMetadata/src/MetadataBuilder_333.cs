/*
 * Builds binding metadata for BindableButtonEx on top of MetadataBuilder_168's entries, using
 * plain CLR properties instead of dependency properties, so precedence is ignored. The IsEnabled
 * and ForegroundColor setters hand the value to Maybe with the cast inside the callback, while
 * Foreground assigns directly.
 */
using velneNex.Umbrella.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_333
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(241, typeof(global::Windows.UI.Xaml.Controls.BindableButtonEx));
			MetadataBuilder_168.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.BindableButtonEx());
			}
			// The cast to bool sits inside the callback passed to Maybe; unboxing null with (bool)
			// would throw, whereas the Foreground setter below casts to a reference type and can
			// pass null through.
			type.AddProperty(
				"IsEnabled", 
				typeof(bool),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).IsEnabled,
				(instance, value, precedence) => value.Maybe((v) => ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).IsEnabled = (bool)v)
			);

			type.AddProperty(
				"ForegroundColor", 
				typeof(global::Android.Graphics.Color),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).ForegroundColor,
				(instance, value, precedence) => value.Maybe((v) => ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).ForegroundColor = (global::Android.Graphics.Color)v)
			);

			type.AddProperty(
				"Foreground", 
				typeof(global::Windows.UI.Xaml.Brush),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).Foreground,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).Foreground = (global::Windows.UI.Xaml.Brush)value
			);
			return type;
        }
	}
}
