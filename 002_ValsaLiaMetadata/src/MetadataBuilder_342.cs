/*
 * Registers StarStackPanelWithSeparator by filling its record through MetadataBuilder_340, which
 * adds StarStackPanel's members but no factory, since a parent is passed. It then adds
 * SeparatorFactory.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_342
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(208, typeof (global::Windows.UI.Xaml.Controls.StarStackPanelWithSeparator));

			global::ValsaLia.Metadata.MetadataBuilder_340.Build(result);

			// Precedence is ignored; the setter's cast throws if the value is neither null nor a
			// Func<View>.
			result.AddProperty("SeparatorFactory", typeof (global::System.Func<global::Android.Views.View>), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.StarStackPanelWithSeparator)instance).SeparatorFactory, (instance, value, precedence)	=> ((global::Windows.UI.Xaml.Controls.StarStackPanelWithSeparator)instance).SeparatorFactory = (global::System.Func<global::Android.Views.View>)value);

			return result;
		}
	}
}
