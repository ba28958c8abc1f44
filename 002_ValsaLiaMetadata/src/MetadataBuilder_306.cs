/*
 * Builds FlipView metadata entirely from MetadataBuilder_307's entries on the same record, adding
 * only a FlipView activator when it created the record itself.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_306
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(219, typeof(FlipView));
			MetadataBuilder_307.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new FlipView());
			}
			return bindableType;
		}
	}
}
