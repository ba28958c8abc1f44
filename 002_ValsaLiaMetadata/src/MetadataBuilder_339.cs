/*
 * Registers StackPanel for binding with MetadataBuilder_323's members, a factory and an
 * Orientation property.
 */
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_339
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(205, typeof (global::Windows.UI.Xaml.Controls.StackPanel));

			global::ValsaLia.Metadata.MetadataBuilder_323.Build(result);

			if(parent == null)
			{
				result.AddActivator( () => new global::Windows.UI.Xaml.Controls.StackPanel());
			}
			// Orientation is accessed as a plain CLR property, so the precedence argument is
			// ignored both ways; the setter routes the value through the Maybe extension before
			// casting it to Orientation.
			result.AddProperty("Orientation", typeof (global::Windows.UI.Xaml.Orientation), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.StackPanel)instance).Orientation, (instance, value, precedence)	=> value.Maybe(v => ((global::Windows.UI.Xaml.Controls.StackPanel)instance).Orientation = (global::Windows.UI.Xaml.Orientation)v));

			return result;
		}
	}
}
