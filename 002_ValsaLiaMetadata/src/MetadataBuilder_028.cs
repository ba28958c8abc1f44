/*
 * Registers binding metadata for DataContextValue. It creates a BindableType, or reuses one a
 * caller supplies, and adds a parameterless activator only when the object is new. It then adds
 * four object-typed properties whose getters and setters go through the control's dependency
 * properties at the caller's precedence. Unlike the other builders here, it calls no other builder
 * first, so only these four properties and the activator are added.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_028
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// A supplied parent is extended in place and returned, so a caller collects these
			// entries on its own object.
			var bindable = parent ?? new BindableType(4, typeof(velneNex.Umbrella.Views.Controls.DataContextValue));
			
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.DataContextValue());
			}
				
			// Each getter and setter casts the instance, so an object that is not a
			// DataContextValue throws InvalidCastException.
			bindable.AddProperty("Data", typeof(object), 
				(instance, precedence) => ((DataContextValue)instance).GetValue(DataContextValue.DataProperty, precedence), 
				(instance, value, precedence) => ((DataContextValue)instance).SetValue(DataContextValue.DataProperty, value, precedence));
			bindable.AddProperty("Parent", typeof(object), 
				(instance, precedence) => ((DataContextValue)instance).GetValue(DataContextValue.ParentProperty, precedence), 
				(instance, value, precedence) => ((DataContextValue)instance).SetValue(DataContextValue.ParentProperty, value, precedence));
			bindable.AddProperty("Error", typeof(object), 
				(instance, precedence) => ((DataContextValue)instance).GetValue(DataContextValue.ErrorProperty, precedence), 
				(instance, value, precedence) => ((DataContextValue)instance).SetValue(DataContextValue.ErrorProperty, value, precedence));
			bindable.AddProperty("Presenter", typeof(object), 
				(instance, precedence) => ((DataContextValue)instance).GetValue(DataContextValue.PresenterProperty, precedence), 
				(instance, value, precedence) => ((DataContextValue)instance).SetValue(DataContextValue.PresenterProperty, value, precedence));

			return bindable;
		}
	}
}
