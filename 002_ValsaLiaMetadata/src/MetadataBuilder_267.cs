/*
 * Builds the BindingBase entry. It only defers to MetadataBuilder_163.Build and registers no
 * activator or properties of its own.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_267
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.Data.BindingBase));
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(bindableType);
			return bindableType;
		}
	}
}
