/*
 * Describes GridViewItem as a BindableType, built the same way as ListViewItem's.
 * MetadataBuilder_279 registers onto the created or passed-in object, and a parameterless
 * activator is added only when no parent was given. No properties of its own are registered.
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
	internal static class MetadataBuilder_347
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(215, typeof(global::Windows.UI.Xaml.Controls.GridViewItem));
			global::ValsaLia.Metadata.MetadataBuilder_279.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.GridViewItem());
			}
			return type;
		}	}
}
