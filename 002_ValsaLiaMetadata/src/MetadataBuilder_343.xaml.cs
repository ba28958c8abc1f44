/*
 * Describes ProgressBar to the Uno binding system as a BindableType. It creates the type object or
 * reuses the caller's, lets MetadataBuilder_344 register onto that same object, and adds a
 * parameterless activator only when it owns the object. It then registers three bool dependency
 * properties whose getters and setters forward the caller's precedence.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 649
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Media.Animation;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_343
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A non-null parent means another builder is chaining in, so that builder's object is
			// filled instead of a new one.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(218, typeof(global::Windows.UI.Xaml.Controls.ProgressBar));
			global::ValsaLia.Metadata.MetadataBuilder_344.Build(type);
			// This is skipped when chained, so the activator here never constructs a plain
			// ProgressBar for a type object that describes some other class.
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ProgressBar());
			}
			type.AddProperty("IsIndeterminate", typeof(bool), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ProgressBar.IsIndeterminateProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ProgressBar.IsIndeterminateProperty, value, precedence));
			type.AddProperty("ShowError", typeof(bool), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ProgressBar.ShowErrorProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ProgressBar.ShowErrorProperty, value, precedence));
			type.AddProperty("ShowPaused", typeof(bool), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ProgressBar.ShowPausedProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ProgressBar.ShowPausedProperty, value, precedence));
			return type;
		}	}
}
