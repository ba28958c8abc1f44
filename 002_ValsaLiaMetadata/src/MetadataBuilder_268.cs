/*
 * Builds the TemplateBinding entry by running Binding's builder on it. Because a parent is passed,
 * it gets all of Binding's properties but not Binding's activator.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_268
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(20, typeof(global::Windows.UI.Xaml.Data.TemplateBinding));
			global::ValsaLia.Metadata.MetadataBuilder_266.Build(bindableType);
			return bindableType;
		}
	}
}
