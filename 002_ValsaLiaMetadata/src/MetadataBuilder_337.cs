/*
 * Registers FlipViewItem for binding: its record inherits every member MetadataBuilder_279 adds,
 * and gains a parameterless factory only when built standalone rather than filled as a parent.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_337
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(215, typeof (global::Windows.UI.Xaml.Controls.FlipViewItem));

			global::ValsaLia.Metadata.MetadataBuilder_279.Build(result);

			if(parent == null)
			{
				result.AddActivator( () => new global::Windows.UI.Xaml.Controls.FlipViewItem());
			}

			return result;
		}
	}
}
