/*
 * Builds the binding descriptor for DelegateActivity, id 70, by handing one builder to
 * MetadataBuilder_160 for the inherited members.
 */
[assembly: global::Uno.UI.Xaml.WinRTTypeAttribute(70, "Umbrella.Views.Shared.Android.DelegateActivity")]
namespace ValsaLia.Metadata
{
	
	internal static class MetadataBuilder_159
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(70, typeof (Umbrella.Views.Shared.Android.DelegateActivity));
			MetadataBuilder_160.Build(builder);
			// Only a freshly created descriptor gets a constructor; a subclass that passes its own
			// parent keeps its own.
			if(parent == null) 
			{
				builder.AddActivator( () => new Umbrella.Views.Shared.Android.DelegateActivity());
			}
			return builder;
		}
	}
}
