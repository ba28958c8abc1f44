/*
 * Builds binding metadata for ImageEx on top of MetadataBuilder_002.Build, which receives the
 * bindable first. When no parent is passed, a new BindableType is made and an ImageEx activator is
 * added; with a parent, that object is extended and returned without an activator. Six properties
 * follow, covering the current and default image sources, an error image Uri, two Stretch values
 * and an animation flag. Each is read and written through the matching ImageEx dependency property
 * at the caller's precedence.
 */
using System;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_033
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(214, typeof(velneNex.Umbrella.Views.Controls.ImageEx));
			MetadataBuilder_002.Build(bindable);
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.ImageEx());
			}
				
			bindable.AddProperty("Source", typeof(object), 
				(instance, precedence) => ((ImageEx)instance).GetValue(ImageEx.SourceProperty, precedence), 
				(instance, value, precedence) => ((ImageEx)instance).SetValue(ImageEx.SourceProperty, value, precedence));
			bindable.AddProperty("DefaultSource", typeof(object), 
				(instance, precedence) => ((ImageEx)instance).GetValue(ImageEx.DefaultSourceProperty, precedence), 
				(instance, value, precedence) => ((ImageEx)instance).SetValue(ImageEx.DefaultSourceProperty, value, precedence));
			// ErrorImageSource is declared as Uri, whereas Source and DefaultSource are object,
			// which is why System is imported.
			bindable.AddProperty("ErrorImageSource", typeof(Uri), 
				(instance, precedence) => ((ImageEx)instance).GetValue(ImageEx.ErrorImageSourceProperty, precedence), 
				(instance, value, precedence) => ((ImageEx)instance).SetValue(ImageEx.ErrorImageSourceProperty, value, precedence));
			bindable.AddProperty("Stretch", typeof(Stretch), 
				(instance, precedence) => ((ImageEx)instance).GetValue(ImageEx.StretchProperty, precedence), 
				(instance, value, precedence) => ((ImageEx)instance).SetValue(ImageEx.StretchProperty, value, precedence));
			bindable.AddProperty("DefaultStretch", typeof(Stretch), 
				(instance, precedence) => ((ImageEx)instance).GetValue(ImageEx.DefaultStretchProperty, precedence), 
				(instance, value, precedence) => ((ImageEx)instance).SetValue(ImageEx.DefaultStretchProperty, value, precedence));
			bindable.AddProperty("UseAnimations", typeof(bool), 
				(instance, precedence) => ((ImageEx)instance).GetValue(ImageEx.UseAnimationsProperty, precedence), 
				(instance, value, precedence) => ((ImageEx)instance).SetValue(ImageEx.UseAnimationsProperty, value, precedence));

			// The same instance that was passed in or created is returned, typed as IBindableType.
			return bindable;
		}
	}
}
