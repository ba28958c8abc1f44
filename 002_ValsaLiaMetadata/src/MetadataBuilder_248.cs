/*
 * Builds the DoubleAnimationUsingKeyFrames model on top of the Timeline members from
 * MetadataBuilder_247. It adds the key-frame collection and the dependent-animation flag.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_248
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(15, typeof(global::Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames));
			MetadataBuilder_247.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames());
			}
			// KeyFrames is read from the CLR property and has a null setter, so bindings can reach
			// the existing DoubleKeyFrameCollection but never replace it; the getter ignores
			// precedence.
			model.AddProperty("KeyFrames", typeof(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrameCollection), (instance, precedence) => ((global::Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames)instance).KeyFrames, null);
			// EnableDependentAnimation uses this type's own dependency property, not the one
			// registered for DoubleAnimation.
			model.AddProperty("EnableDependentAnimation", typeof(global::System.Boolean), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames.EnableDependentAnimationProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames.EnableDependentAnimationProperty, value, precedence));
			return model;
		}
	}
}
