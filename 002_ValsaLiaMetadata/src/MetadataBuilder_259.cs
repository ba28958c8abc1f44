/*
 * Builds the QuarticEase model with the same shape as ElasticEase and QuadraticEase:
 * MetadataBuilder_239 supplies every member, and a call without a parent adds an activator.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_259
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::Windows.UI.Xaml.Media.Animation.QuarticEase));
			MetadataBuilder_239.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.QuarticEase());
			}
			return model;
		}
	}
}
