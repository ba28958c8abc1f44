/*
 * Builds the bindable-type entry for RepositionThemeTransition on top of
 * MetadataBuilder_252.Build. It adds only a parameterless activator, and only when this call
 * created the entry itself.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_261
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition));
			global::ValsaLia.Metadata.MetadataBuilder_252.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition());
			}

			return bindableType;
		}
	}
}
