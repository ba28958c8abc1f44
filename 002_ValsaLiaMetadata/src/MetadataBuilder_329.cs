/*
 * Builds binding metadata for PivotItem. It reuses or creates the record, applies
 * MetadataBuilder_280's entries to it, adds a PivotItem activator only when it created the record,
 * and registers Header.
 */
using Uno.Extensions;
using Uno.UI.DataBinding;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_329
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(215, typeof(global::Windows.UI.Xaml.Controls.PivotItem));
			MetadataBuilder_280.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.PivotItem());
			}
			// Header is declared as string here, but reads and writes go through HeaderProperty
			// with the given precedence.
			type.AddProperty(
				"Header", 
				typeof(string),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Windows.UI.Xaml.Controls.PivotItem.HeaderProperty, precedence),
				(instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Windows.UI.Xaml.Controls.PivotItem.HeaderProperty, value, precedence)
			);
			return type;
        }
	}
}
