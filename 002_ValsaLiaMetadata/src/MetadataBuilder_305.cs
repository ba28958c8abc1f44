/*
 * Builds UserControl metadata purely from MetadataBuilder_280's entries; it adds no properties,
 * only a UserControl activator when no parent record is passed in.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_305
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(214, typeof(UserControl));
			MetadataBuilder_280.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new UserControl());
			}
			return bindableType;
		}
	}
}
