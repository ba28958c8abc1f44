/*
 * Builds CheckBox metadata from the ToggleButton, ButtonBase and MetadataBuilder_280 entries via
 * MetadataBuilder_310, adding only a CheckBox activator when no parent is given.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_311
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(217, typeof(CheckBox));
			MetadataBuilder_310.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new CheckBox());
			}
			return bindableType;
		}
	}
}
