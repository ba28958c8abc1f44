/*
 * Builds the EntranceThemeTransition model by first letting MetadataBuilder_252 add the
 * Transition-level members. It then adds an activator for a standalone model and three properties
 * for the starting offsets and the staggering flag. Every accessor forwards to the element's
 * dependency-property store with the caller's precedence, so the model keeps no values itself.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_251
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof(global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition));
			// MetadataBuilder_252 receives this model as its parent, so it skips its own
			// Transition activator and only contributes members.
			MetadataBuilder_252.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition());
			}
			// Both starting offsets are declared as Single rather than Double, and each reads and
			// writes its own dependency property.
			model.AddProperty("FromHorizontalOffset", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition.FromHorizontalOffsetProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition.FromHorizontalOffsetProperty, value, precedence));
			model.AddProperty("FromVerticalOffset", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition.FromVerticalOffsetProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition.FromVerticalOffsetProperty, value, precedence));
			// IsStaggeringEnabled is a Boolean flag stored the same way.
			model.AddProperty("IsStaggeringEnabled", typeof(global::System.Boolean), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition.IsStaggeringEnabledProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition.IsStaggeringEnabledProperty, value, precedence));
			return model;
		}
	}
}
