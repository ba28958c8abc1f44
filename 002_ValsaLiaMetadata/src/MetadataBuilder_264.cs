/*
 * Builds the bindable-type entry for Storyboard after MetadataBuilder_247.Build, then registers
 * Children and TargetName. The activator is added only when this call made the entry.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_264
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(14, typeof(global::Windows.UI.Xaml.Media.Animation.Storyboard));
			global::ValsaLia.Metadata.MetadataBuilder_247.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.Storyboard());
			}

			// Children is registered with a getter only, so it is read-only through this entry.
			// The collection is read straight from the instance and the precedence argument is
			// ignored.
			bindableType.AddProperty("Children", typeof(global::Windows.UI.Xaml.Media.Animation.TimelineCollection), (instance, precedence) =>
			{
				return ((global::Windows.UI.Xaml.Media.Animation.Storyboard)instance).Children;
			});

			// TargetName, unlike Children, is a dependency property that is read and written with
			// the given precedence.
			bindableType.AddProperty("TargetName", typeof(string), (instance, precedence) =>
			{
				return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.Storyboard.TargetNameProperty, precedence);
			}, (instance, value, precedence) =>
			{
				global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.Storyboard.TargetNameProperty, value, precedence);
			});

			return bindableType;
		}
	}
}
