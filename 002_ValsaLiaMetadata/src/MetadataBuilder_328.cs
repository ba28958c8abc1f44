/*
 * Builds binding metadata for Pivot on top of MetadataBuilder_272's entries, adding an activator
 * only for a fresh record and a single property, Items.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_328
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(210, typeof(global::Windows.UI.Xaml.Controls.Pivot));
			MetadataBuilder_272.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.Pivot());
			}
			// Items is read straight from the CLR property and ignores precedence; the null setter
			// leaves it read-only through this metadata.
			type.AddProperty(
				"Items", 
				typeof(global::Windows.UI.Xaml.Controls.PivotItemCollection), 
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.Pivot)instance).Items, 
				null
			);
			return type;
        }
	}
}
