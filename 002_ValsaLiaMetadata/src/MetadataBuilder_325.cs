/*
 * Registers binding metadata for Page on top of MetadataBuilder_305 and adds only Frame, which has
 * a getter and a null setter, so it can be read but not set through this metadata.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_325
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(215, typeof(Windows.UI.Xaml.Controls.Page));
			MetadataBuilder_305.Build(bindable);

			if (parent == null)
			{
				bindable.AddActivator(()=>new Page());
			}

			bindable.AddProperty("Frame", typeof(Frame), (instance, precedence)=>((Page)instance).Frame, null);

			return bindable;
		}
	}
}
