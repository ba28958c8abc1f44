/*
 * Describes Geometry as id 9 with no activator or members of its own, and only forwards the
 * builder to MetadataBuilder_163.
 */
namespace ValsaLia.Metadata
{
	
	internal static class MetadataBuilder_162
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(9, typeof (global::Windows.UI.Xaml.Media.Geometry));
			MetadataBuilder_163.Build(builder);
			return builder;
		}
	}
}
