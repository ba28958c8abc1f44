/*
 * Describes ToggleMenuFlyoutItem as a BindableType on top of MetadataBuilder_314. It adds an
 * activator when it owns the object, plus one IsChecked property that goes through the CLR
 * property rather than a dependency property.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 649
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Media.Animation;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_348
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::Windows.UI.Xaml.Controls.ToggleMenuFlyoutItem));
			global::ValsaLia.Metadata.MetadataBuilder_314.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ToggleMenuFlyoutItem());
			}
			// Both accessors ignore precedence. The setter hands value to the Maybe extension,
			// whose lambda casts it to bool, so a non-bool value throws InvalidCastException when
			// that lambda runs.
			type.AddProperty("IsChecked", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ToggleMenuFlyoutItem)instance).IsChecked, (instance, value, precedence) => value.Maybe(v => ((global::Windows.UI.Xaml.Controls.ToggleMenuFlyoutItem)instance).IsChecked = (bool)v));
			return type;
		}	}
}
