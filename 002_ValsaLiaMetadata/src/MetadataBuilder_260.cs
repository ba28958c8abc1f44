/*
 * Builds the bindable-type entry for QuinticEase. It reuses a caller's entry when one is given,
 * runs MetadataBuilder_239.Build on it and registers no properties of its own.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_260
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::Windows.UI.Xaml.Media.Animation.QuinticEase));
			global::ValsaLia.Metadata.MetadataBuilder_239.Build(bindableType);
			// When a caller passes its own entry, this activator is skipped so the caller's type
			// keeps its own.
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.QuinticEase());
			}

			return bindableType;
		}
	}
}
