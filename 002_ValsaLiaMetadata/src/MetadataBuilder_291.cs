/*
 * Registers an Android EditText type whose members here all come from MetadataBuilder_170. Unlike
 * the other builders, it adds no activator, even on a standalone call.
 */
using Android.Widget;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using ValsaLia;
using Uno.Presentation;
using Uno.Presentation.Binding;
//Metadata
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_291
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(227, typeof(global::Android.Widget.EditText));
			MetadataBuilder_170.Build(type);
	
			return type;
		}
	}
}
