/*
 * Builds binding metadata for Popup by chaining MetadataBuilder_277, adding a Popup activator when
 * no parent record is given, and registering Anchor.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_330
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(204, typeof(global::Windows.UI.Xaml.Controls.Popup));
			MetadataBuilder_277.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.Popup());
			}
			// Anchor uses the plain CLR property rather than a dependency property, so precedence
			// is ignored in both directions and a set replaces the value directly.
			type.AddProperty(
				"Anchor", 
				typeof(global::Android.Views.View),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.Popup)instance).Anchor,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.Popup)instance).Anchor = (global::Android.Views.View)value
			);
			return type;
        }
	}
}
