/*
 * Describes MenuFlyout as a BindableType. MetadataBuilder_289 registers onto the created or
 * supplied object, an activator is added only when there is no parent, and Items is exposed
 * through its dependency property.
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

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_349
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(11, typeof(global::Windows.UI.Xaml.Controls.MenuFlyout));
			global::ValsaLia.Metadata.MetadataBuilder_289.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.MenuFlyout());
			}
			// Items is declared as an IList of MenuFlyoutItem, but the setter passes value to
			// SetValue without a cast, so the declared type is not checked here. The getter
			// returns whatever the property holds at the given precedence.
			type.AddProperty("Items", typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Controls.MenuFlyoutItem>), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.MenuFlyout.ItemsProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.MenuFlyout.ItemsProperty, value, precedence));
			return type;
		}	}
}
