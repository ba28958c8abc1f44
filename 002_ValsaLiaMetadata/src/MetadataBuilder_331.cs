/*
 * Builds binding metadata for ComboBoxItem with no properties of its own: its entries come from
 * MetadataBuilder_279, plus a ComboBoxItem activator when this call created the record.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_331
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(215, typeof(global::Windows.UI.Xaml.Controls.ComboBoxItem));
			MetadataBuilder_279.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ComboBoxItem());
			}
			return type;
        }
	}
}
