/*
 * Builds binding metadata for Expander. The bindable, new or supplied by a caller, first goes to
 * MetadataBuilder_001.Build, and an activator that creates an Expander is added only for a new
 * bindable. Four properties are then registered, each pairing a name and declared type with a
 * getter and setter that cast the instance to Expander and go through its dependency property at
 * the given precedence.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_032
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(217, typeof(velneNex.Umbrella.Views.Controls.Expander));
			MetadataBuilder_001.Build(bindable);
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.Expander());
			}
				
			// IsOpened and PresenterHeight share their names with the ShowMore registrations but
			// are bound to Expander's own dependency properties.
			bindable.AddProperty("IsOpened", typeof(bool), 
				(instance, precedence) => ((Expander)instance).GetValue(Expander.IsOpenedProperty, precedence), 
				(instance, value, precedence) => ((Expander)instance).SetValue(Expander.IsOpenedProperty, value, precedence));
			bindable.AddProperty("Header", typeof(object), 
				(instance, precedence) => ((Expander)instance).GetValue(Expander.HeaderProperty, precedence), 
				(instance, value, precedence) => ((Expander)instance).SetValue(Expander.HeaderProperty, value, precedence));
			bindable.AddProperty("HeaderTemplate", typeof(DataTemplate), 
				(instance, precedence) => ((Expander)instance).GetValue(Expander.HeaderTemplateProperty, precedence), 
				(instance, value, precedence) => ((Expander)instance).SetValue(Expander.HeaderTemplateProperty, value, precedence));
			bindable.AddProperty("PresenterHeight", typeof(double), 
				(instance, precedence) => ((Expander)instance).GetValue(Expander.PresenterHeightProperty, precedence), 
				(instance, value, precedence) => ((Expander)instance).SetValue(Expander.PresenterHeightProperty, value, precedence));

			return bindable;
		}
	}
}
