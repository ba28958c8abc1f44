/*
 * Registers StarStackPanel for binding: the record takes the members from MetadataBuilder_323, a
 * factory when built standalone, and five properties. Sizes goes through the CLR property, while
 * the rest go through dependency properties at the caller's precedence. MetadataBuilder_342 calls
 * this with its own record, so everything added here also applies to StarStackPanelWithSeparator.
 */
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_340
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(207, typeof (global::Windows.UI.Xaml.Controls.StarStackPanel));

			global::ValsaLia.Metadata.MetadataBuilder_323.Build(result);

			if(parent == null)
			{
				result.AddActivator( () => new global::Windows.UI.Xaml.Controls.StarStackPanel());
			}
			// Precedence is ignored here; a null value passes the string cast, while a value of
			// any other type makes the cast throw InvalidCastException.
			result.AddProperty("Sizes", typeof (string), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.StarStackPanel)instance).Sizes, (instance, value, precedence)	=> ((global::Windows.UI.Xaml.Controls.StarStackPanel)instance).Sizes = (string)value);
			// From here on, each accessor forwards the precedence argument unchanged to GetValue
			// or SetValue on the named dependency property.
			result.AddProperty("Size", typeof (global::Windows.UI.Xaml.GridLength), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.SizeProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.SizeProperty, value, precedence));
			result.AddProperty("Priority", typeof (int), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.PriorityProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.PriorityProperty, value, precedence));
			result.AddProperty("Orientation", typeof (global::Windows.UI.Xaml.Orientation), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.OrientationProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.OrientationProperty, value, precedence));
			result.AddProperty("InterElementSpacing", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.InterElementSpacingProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.StarStackPanel.InterElementSpacingProperty, value, precedence));

			return result;
		}
	}
}
