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
    internal static partial class MetadataBuilder_156
    {
        internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
        {
            var type = parent ?? new global::Uno.Presentation.Binding.BindableType(24, typeof(Android.Content.Context));

			type.AddProperty(
				"ApplicationContext",
				typeof(Android.Content.Context),
				(obj, precedence) => ((Android.Content.Context)obj).ApplicationContext, null
			);
			type.AddProperty(
				"ApplicationInfo",
				typeof(Android.Content.PM.ApplicationInfo),
				(obj, precedence) => ((Android.Content.Context)obj).ApplicationInfo, null
			);
			type.AddProperty(
				"Assets",
				typeof(Android.Content.Res.AssetManager),
				(obj, precedence) => ((Android.Content.Context)obj).Assets, null
			);
			type.AddProperty(
				"CacheDir",
				typeof(Java.IO.File),
				(obj, precedence) => ((Android.Content.Context)obj).CacheDir, null
			);
			type.AddProperty(
				"ClassLoader",
				typeof(Java.Lang.ClassLoader),
				(obj, precedence) => ((Android.Content.Context)obj).ClassLoader, null
			);
			type.AddProperty(
				"CodeCacheDir",
				typeof(Java.IO.File),
				(obj, precedence) => ((Android.Content.Context)obj).CodeCacheDir, null
			);
			type.AddProperty(
				"ContentResolver",
				typeof(Android.Content.ContentResolver),
				(obj, precedence) => ((Android.Content.Context)obj).ContentResolver, null
			);
			type.AddProperty(
				"ExternalCacheDir",
				typeof(Java.IO.File),
				(obj, precedence) => ((Android.Content.Context)obj).ExternalCacheDir, null
			);
			type.AddProperty(
				"FilesDir",
				typeof(Java.IO.File),
				(obj, precedence) => ((Android.Content.Context)obj).FilesDir, null
			);
			type.AddProperty(
				"IsRestricted",
				typeof(bool),
				(obj, precedence) => ((Android.Content.Context)obj).IsRestricted, null
			);
			type.AddProperty(
				"MainLooper",
				typeof(Android.OS.Looper),
				(obj, precedence) => ((Android.Content.Context)obj).MainLooper, null
			);
			type.AddProperty(
				"NoBackupFilesDir",
				typeof(Java.IO.File),
				(obj, precedence) => ((Android.Content.Context)obj).NoBackupFilesDir, null
			);
			type.AddProperty(
				"ObbDir",
				typeof(Java.IO.File),
				(obj, precedence) => ((Android.Content.Context)obj).ObbDir, null
			);
			type.AddProperty(
				"PackageCodePath",
				typeof(string),
				(obj, precedence) => ((Android.Content.Context)obj).PackageCodePath, null
			);
			type.AddProperty(
				"PackageManager",
				typeof(Android.Content.PM.PackageManager),
				(obj, precedence) => ((Android.Content.Context)obj).PackageManager, null
			);
			type.AddProperty(
				"PackageName",
				typeof(string),
				(obj, precedence) => ((Android.Content.Context)obj).PackageName, null
			);
			type.AddProperty(
				"PackageResourcePath",
				typeof(string),
				(obj, precedence) => ((Android.Content.Context)obj).PackageResourcePath, null
			);
			type.AddProperty(
				"Resources",
				typeof(Android.Content.Res.Resources),
				(obj, precedence) => ((Android.Content.Context)obj).Resources, null
			);
			type.AddProperty(
				"Theme",
				typeof(Android.Content.Res.Resources.Theme),
				(obj, precedence) => ((Android.Content.Context)obj).Theme, null
			);
			type.AddProperty(
				"Wallpaper",
				typeof(Android.Graphics.Drawables.Drawable),
				(obj, precedence) => ((Android.Content.Context)obj).Wallpaper, null
			);
			type.AddProperty(
				"WallpaperDesiredMinimumHeight",
				typeof(int),
				(obj, precedence) => ((Android.Content.Context)obj).WallpaperDesiredMinimumHeight, null
			);
			type.AddProperty(
				"WallpaperDesiredMinimumWidth",
				typeof(int),
				(obj, precedence) => ((Android.Content.Context)obj).WallpaperDesiredMinimumWidth, null
			);

			return type;
		}
    }
}
#endif // __ANDROID__
