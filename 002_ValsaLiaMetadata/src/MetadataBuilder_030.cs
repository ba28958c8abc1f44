/*
 * Builds binding metadata for IfDataContext. MetadataBuilder_002.Build receives the same bindable
 * before anything else, an activator is added only if this method created the bindable, and four
 * properties are then registered. Each getter and setter casts the instance to IfDataContext and
 * reads or writes the matching dependency property at the given precedence, so an instance that is
 * not an IfDataContext makes the cast throw InvalidCastException.
 */
using System;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_030
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(212, typeof(velneNex.Umbrella.Views.Controls.IfDataContext));
			// Runs before this type's properties are added, so MetadataBuilder_002's registrations
			// reach the bindable first.
			MetadataBuilder_002.Build(bindable);
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.IfDataContext());
			}
				
			bindable.AddProperty("WaitingTemplate", typeof(DataTemplate), 
				(instance, precedence) => ((IfDataContext)instance).GetValue(IfDataContext.WaitingTemplateProperty, precedence), 
				(instance, value, precedence) => ((IfDataContext)instance).SetValue(IfDataContext.WaitingTemplateProperty, value, precedence));
			bindable.AddProperty("Content", typeof(IFrameworkElement), 
				(instance, precedence) => ((IfDataContext)instance).GetValue(IfDataContext.ContentProperty, precedence), 
				(instance, value, precedence) => ((IfDataContext)instance).SetValue(IfDataContext.ContentProperty, value, precedence));
			// Delay is declared as TimeSpan, which is why System is imported here.
			bindable.AddProperty("Delay", typeof(TimeSpan), 
				(instance, precedence) => ((IfDataContext)instance).GetValue(IfDataContext.DelayProperty, precedence), 
				(instance, value, precedence) => ((IfDataContext)instance).SetValue(IfDataContext.DelayProperty, value, precedence));
			bindable.AddProperty("InvalidateLayoutOnChange", typeof(bool), 
				(instance, precedence) => ((IfDataContext)instance).GetValue(IfDataContext.InvalidateLayoutOnChangeProperty, precedence), 
				(instance, value, precedence) => ((IfDataContext)instance).SetValue(IfDataContext.InvalidateLayoutOnChangeProperty, value, precedence));

			return bindable;
		}
	}
}
