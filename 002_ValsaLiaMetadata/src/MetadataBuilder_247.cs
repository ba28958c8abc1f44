/*
 * Registers the Timeline members that the DoubleAnimation, DoubleAnimationUsingKeyFrames and
 * ObjectAnimationUsingKeyFrames builders pull in by passing their own model as the parent. Called
 * without a parent, it builds a standalone Timeline model with an activator. It first delegates to
 * MetadataBuilder_163 for the members above Timeline.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_247
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(13, typeof(global::Windows.UI.Xaml.Media.Animation.Timeline));
			// This runs before this type's own properties, so MetadataBuilder_163's members are on
			// the model before BeginTime, Duration, FillBehavior and RepeatBehavior.
			MetadataBuilder_163.Build(model);
			if(parent == null)
			{
				// Only a standalone Timeline model gets this activator; derived builders that pass
				// a model handle their own.
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.Timeline());
			}
			// BeginTime is a nullable TimeSpan; like the other three, its reads and writes go
			// through the dependency-property store at the given precedence.
			model.AddProperty("BeginTime", typeof(global::System.Nullable<global::System.TimeSpan>), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.BeginTimeProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.BeginTimeProperty, value, precedence));
			model.AddProperty("Duration", typeof(global::Windows.UI.Xaml.Duration), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.DurationProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.DurationProperty, value, precedence));
			model.AddProperty("FillBehavior", typeof(global::Windows.UI.Xaml.Media.Animation.FillBehavior), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.FillBehaviorProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.FillBehaviorProperty, value, precedence));
			model.AddProperty("RepeatBehavior", typeof(global::Windows.UI.Xaml.Media.Animation.RepeatBehavior), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.RepeatBehaviorProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.Timeline.RepeatBehaviorProperty, value, precedence));
			return model;
		}
	}
}
