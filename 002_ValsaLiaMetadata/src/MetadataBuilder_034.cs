/*
 * Builds binding metadata for ShowMore. MetadataBuilder_001.Build is applied to the bindable
 * first, and an activator is added only when this method created the bindable. Three properties,
 * the IsOpened flag and two double heights, are then registered, each casting the instance to
 * ShowMore and going through its dependency property at the given precedence.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_034
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(216, typeof(velneNex.Umbrella.Views.Controls.ShowMore));
			MetadataBuilder_001.Build(bindable);
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.ShowMore());
			}
				
			bindable.AddProperty("IsOpened", typeof(bool), 
				(instance, precedence) => ((ShowMore)instance).GetValue(ShowMore.IsOpenedProperty, precedence), 
				(instance, value, precedence) => ((ShowMore)instance).SetValue(ShowMore.IsOpenedProperty, value, precedence));
			// PreviewHeight and PresenterHeight are separate dependency properties, each
			// registered under its own name.
			bindable.AddProperty("PreviewHeight", typeof(double), 
				(instance, precedence) => ((ShowMore)instance).GetValue(ShowMore.PreviewHeightProperty, precedence), 
				(instance, value, precedence) => ((ShowMore)instance).SetValue(ShowMore.PreviewHeightProperty, value, precedence));
			bindable.AddProperty("PresenterHeight", typeof(double), 
				(instance, precedence) => ((ShowMore)instance).GetValue(ShowMore.PresenterHeightProperty, precedence), 
				(instance, value, precedence) => ((ShowMore)instance).SetValue(ShowMore.PresenterHeightProperty, value, precedence));

			return bindable;
		}
	}
}
