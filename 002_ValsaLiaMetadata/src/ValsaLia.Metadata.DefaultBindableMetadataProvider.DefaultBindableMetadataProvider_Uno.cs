/*
 * Builds metadata for UnoViewGroup without adding members of its own: it creates or reuses the
 * BindableType and fills it only through MetadataBuilder_007's ViewGroup entries and the builders
 * beneath it.
 */
using Android.Content;
using Android.App;
using Android.Graphics;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Android.Views;
using Windows.UI.Xaml.Controls;
using Uno.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_006
	{
		internal static IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
        {
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(165, typeof(global::Uno.UI.UnoViewGroup));
            MetadataBuilder_007.Build(bindableType);
			return bindableType;
		}
	}
}
