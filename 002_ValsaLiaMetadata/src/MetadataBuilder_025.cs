/*
 * Fills a BindableType for ShowControl with MetadataBuilder_002's members and adds an activator
 * only when no parent type was passed; it registers no properties of its own.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata {
	internal static class MetadataBuilder_025
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(208L, typeof(velneNex.Umbrella.Views.Messaging.Show.ShowControl));
			ValsaLia.Metadata.MetadataBuilder_002.Build(type);

				if (parent == null)
				{
				type.AddActivator(() => new global::velneNex.Umbrella.Views.Messaging.Show.ShowControl());
				}



			return type;
		}
	}
}
