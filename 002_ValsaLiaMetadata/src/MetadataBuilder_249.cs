/*
 * Builds the EasingDoubleKeyFrame model from the members MetadataBuilder_243 registers, plus one
 * EasingFunction property.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_249
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof(global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame));
			MetadataBuilder_243.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame());
			}
			// This is declared as EasingFunctionBase, whereas the DoubleAnimation model declares
			// its EasingFunction as IEasingFunction. Values go through this key frame's own
			// dependency property at the given precedence.
			model.AddProperty("EasingFunction", typeof(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame.EasingFunctionProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame.EasingFunctionProperty, value, precedence));
			return model;
		}
	}
}
