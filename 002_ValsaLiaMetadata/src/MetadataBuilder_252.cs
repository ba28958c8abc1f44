/*
 * Builds the Transition model, which has no properties of its own. Its members come from
 * MetadataBuilder_163, and an activator is added only when no parent model is given.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_252
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.Media.Animation.Transition));
			MetadataBuilder_163.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.Transition());
			}
			return model;
		}
	}
}
