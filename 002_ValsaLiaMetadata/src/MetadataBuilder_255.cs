/*
 * Builds the NavigationTransitionInfo model from MetadataBuilder_163's members alone; unlike its
 * neighbours, it never adds an activator, even without a parent.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_255
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo));
			MetadataBuilder_163.Build(model);
			return model;
		}
	}
}
