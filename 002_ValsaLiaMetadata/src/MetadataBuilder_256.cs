/*
 * Builds the ObjectAnimationUsingKeyFrames model from the Timeline members in MetadataBuilder_247,
 * plus its KeyFrames collection.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_256
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(14, typeof(global::Windows.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames));
			MetadataBuilder_247.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames());
			}
			// The getter returns the instance's ObjectKeyFrameCollection and ignores precedence,
			// and the null setter leaves bindings no way to replace that collection.
			model.AddProperty("KeyFrames", typeof(global::Windows.UI.Xaml.Media.Animation.ObjectKeyFrameCollection), (instance, precedence) => ((global::Windows.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames)instance).KeyFrames, null);
			return model;
		}
	}
}
