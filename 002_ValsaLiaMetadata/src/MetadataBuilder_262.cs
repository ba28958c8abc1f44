/*
 * Follows the same shape as the QuinticEase builder, but for SineEase: a new or reused entry,
 * MetadataBuilder_239.Build applied to it, then an activator when no parent was passed.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_262
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::Windows.UI.Xaml.Media.Animation.SineEase));
			global::ValsaLia.Metadata.MetadataBuilder_239.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.SineEase());
			}

			return bindableType;
		}
	}
}
