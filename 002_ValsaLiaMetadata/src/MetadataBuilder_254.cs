/*
 * Builds the LinearDoubleKeyFrame model. It adds no properties, taking all of them from
 * MetadataBuilder_243, and adds an activator only for a standalone model.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_254
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(11, typeof(global::Windows.UI.Xaml.Media.Animation.LinearDoubleKeyFrame));
			MetadataBuilder_243.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.LinearDoubleKeyFrame());
			}
			return model;
		}
	}
}
