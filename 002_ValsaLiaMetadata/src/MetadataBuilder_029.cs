/*
 * Builds binding metadata for SharedCarouselItem by passing the bindable to
 * MetadataBuilder_001.Build, adding an activator only when it created the bindable itself, and
 * then registering the double AngleOffset property.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_029
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(214, typeof(velneNex.Umbrella.Views.Controls.SharedCarouselItem));
			MetadataBuilder_001.Build(bindable);
			// Skipped when a parent is given, so no SharedCarouselItem activator is added to a
			// caller's object.
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.SharedCarouselItem());
			}
				
			bindable.AddProperty("AngleOffset", typeof(double), 
				(instance, precedence) => ((SharedCarouselItem)instance).GetValue(SharedCarouselItem.AngleOffsetProperty, precedence), 
				(instance, value, precedence) => ((SharedCarouselItem)instance).SetValue(SharedCarouselItem.AngleOffsetProperty, value, precedence));

			return bindable;
		}
	}
}
