/*
 * Builds binding metadata for ListViewHeaderItem with no properties of its own, reusing
 * MetadataBuilder_280's entries and adding an activator only when it created the record.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_334
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(214, typeof(global::Windows.UI.Xaml.Controls.ListViewHeaderItem));
			MetadataBuilder_280.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ListViewHeaderItem());
			}
			return type;
        }
	}
}
