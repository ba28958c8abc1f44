#if __ANDROID__
using Uno.Extensions;
using Uno.Foundation.Interop;

using Uno.Presentation.Interop;
using Uno.Presentation.Binding;
using BindableAndroidViews = Uno.Presentation.Binding.BindableAndroidViews;
using JsTypeAttribute = Uno.Core.Presentation.Interop.JsTypeAttribute;

using Android.Content;

namespace ValsaLia.Metadata
{
    internal static partial class MetadataBuilder_154
    {
        internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
        {
            var type = parent ?? new global::Uno.Presentation.Binding.BindableType(25, typeof(Android.Views.ContextThemeWrapper));

			MetadataBuilder_155.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => new Android.Views.ContextThemeWrapper());
			}

			return type;
		}
    }
}
#endif // __ANDROID__
