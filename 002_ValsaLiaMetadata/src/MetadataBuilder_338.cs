/*
 * Registers SuperpositionPanel for binding with the members from MetadataBuilder_323 and, when no
 * parent record is supplied, a factory calling its parameterless constructor; it adds no
 * properties of its own.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_338
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(204, typeof (global::Windows.UI.Xaml.Controls.SuperpositionPanel));

			global::ValsaLia.Metadata.MetadataBuilder_323.Build(result);

			if(parent == null)
			{
				result.AddActivator( () => new global::Windows.UI.Xaml.Controls.SuperpositionPanel());
			}

			return result;
		}
	}
}
