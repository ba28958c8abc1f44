/*
 * Builds the DrawerLayout binding entry by handing a new or given entry wholly to
 * MetadataBuilder_007.Build, adding no properties or activator of its own.
 */
using Uno.Presentation.Binding;
using Uno.Xaml.Behaviors.Core;
using Uno.Xaml.Markup;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata 
{
    internal static class MetadataBuilder_184
    {
        internal static IBindableType Build(BindableType parent = null)
        {
            var bindable = parent ?? new BindableType(165, typeof(global::Android.Support.V4.Widget.DrawerLayout) );

            global::ValsaLia.Metadata.MetadataBuilder_007.Build(bindable);

            return bindable;
        }
    }
}
