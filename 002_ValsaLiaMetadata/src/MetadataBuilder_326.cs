/*
 * Registers binding metadata for PasswordBox on top of MetadataBuilder_301, and adds an activator
 * only when it creates the descriptor itself.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_326
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(222, typeof(Windows.UI.Xaml.Controls.PasswordBox));
			MetadataBuilder_301.Build(bindable);

			if (parent == null)
			{
				bindable.AddActivator(()=>new PasswordBox());
			}

			// Password is typed string and reads and writes PasswordProperty through
			// DependencyObject, passing along the caller's precedence.
			bindable.AddProperty("Password", typeof(string), (instance, precedence)=>((DependencyObject)instance).GetValue(PasswordBox.PasswordProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(PasswordBox.PasswordProperty, value, precedence));

			return bindable;
		}
	}
}
