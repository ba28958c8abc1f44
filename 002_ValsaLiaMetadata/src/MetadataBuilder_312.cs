/*
 * Builds FlyoutPresenter metadata from MetadataBuilder_280's entries alone, adding no properties
 * and registering a FlyoutPresenter activator only when this call created the record.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_312
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(214, typeof(FlyoutPresenter));
			MetadataBuilder_280.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new FlyoutPresenter());
			}
			return bindableType;
		}
	}
}
