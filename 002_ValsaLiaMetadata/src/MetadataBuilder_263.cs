/*
 * Builds the bindable-type entry for SplineDoubleKeyFrame. MetadataBuilder_243.Build runs first on
 * the same entry, an activator is added for a fresh entry, and then a KeySpline property is
 * registered on top.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_263
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof(global::Windows.UI.Xaml.Media.Animation.SplineDoubleKeyFrame));
			global::ValsaLia.Metadata.MetadataBuilder_243.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.SplineDoubleKeyFrame());
			}

			// KeySpline goes through the dependency-property store, so the precedence the caller
			// hands in is passed on to both GetValue and SetValue.
			bindableType.AddProperty("KeySpline", typeof(global::Windows.UI.Xaml.Media.Animation.KeySpline), (instance, precedence) =>
			{
				return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.SplineDoubleKeyFrame.KeySplineProperty, precedence);
			}, (instance, value, precedence) =>
			{
				global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.SplineDoubleKeyFrame.KeySplineProperty, value, precedence);
			});

			return bindableType;
		}
	}
}
