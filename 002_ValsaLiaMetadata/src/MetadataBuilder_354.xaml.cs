/*
 * Describes GridViewItemPresenter exactly as ListViewItemPresenter's builder does. The created or
 * supplied type object is passed to MetadataBuilder_304, and nothing else is added: no activator
 * and no property.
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
	internal static class MetadataBuilder_354
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(214, typeof(global::Windows.UI.Xaml.Controls.Primitives.GridViewItemPresenter));
			global::ValsaLia.Metadata.MetadataBuilder_304.Build(type);
			return type;
		}	}
}
