/*
 * Builds the binding-layer model for DoubleAnimation. It creates or reuses a model, lets
 * MetadataBuilder_247 register the inherited members first, and adds an activator only for a model
 * it created itself. It then registers five properties whose accessors forward to the
 * dependency-property store with the caller's precedence. When another builder passes its own
 * model in, Build only appends members and returns that same instance.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_246
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A non-null parent means a derived type's builder owns the model, so that model's
			// recorded type stays as it is; only a null parent creates a model for DoubleAnimation
			// itself.
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(18, typeof(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation));
			// Base members are registered before this type's own, so on a standalone model the
			// inherited properties are added ahead of these five.
			MetadataBuilder_247.Build(model);
			if(parent == null)
			{
				// Skipped when a parent is given, so a derived model never gets an activator that
				// builds a plain DoubleAnimation instead of the derived type.
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation());
			}
			// By, From and To are nullable doubles, and their getters and setters pass precedence
			// straight to GetValue and SetValue.
			model.AddProperty("By", typeof(global::System.Nullable<double>), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.ByProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.ByProperty, value, precedence));
			model.AddProperty("From", typeof(global::System.Nullable<double>), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, value, precedence));
			model.AddProperty("To", typeof(global::System.Nullable<double>), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, value, precedence));
			model.AddProperty("EnableDependentAnimation", typeof(global::System.Boolean), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.EnableDependentAnimationProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.EnableDependentAnimationProperty, value, precedence));
			model.AddProperty("EasingFunction", typeof(global::Windows.UI.Xaml.Media.Animation.IEasingFunction), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.EasingFunctionProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.DoubleAnimation.EasingFunctionProperty, value, precedence));
			return model;
		}
	}
}
