// Stand-in for the Android OS API (Android.Content.Context, ContextWrapper, Android.Views.ContextThemeWrapper and the
// values their properties are declared with): the context properties that the generated binding metadata
// (002_ValsaLiaMetadata) reads. Directories are the host's folders under the context's data folder.
using System.IO;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public partial class Context
	{
		public Context ApplicationContext => Android.App.Application.Context;

		public Java.IO.File FilesDir => new Java.IO.File(FilesPath);

		public Java.IO.File CacheDir => new Java.IO.File(Path.Combine(DataDir, "cache"));

		public Java.IO.File CodeCacheDir => new Java.IO.File(Path.Combine(DataDir, "code_cache"));

		public Java.IO.File NoBackupFilesDir => new Java.IO.File(Path.Combine(DataDir, "no_backup"));

		public Java.IO.File ExternalCacheDir => CacheDir;

		public Java.IO.File ObbDir => new Java.IO.File(Path.Combine(DataDir, "obb"));

		public string PackageName => "com.valsalia.app";

		public string PackageCodePath => Path.Combine(DataDir, "base.apk");

		public string PackageResourcePath => PackageCodePath;

		public Android.OS.Looper MainLooper => Android.OS.Looper.MainLooper;

		public PackageManager PackageManager { get; } = new PackageManager();

		public AssetManager Assets { get; } = new AssetManager();

		public Java.Lang.ClassLoader ClassLoader { get; } = new Java.Lang.ClassLoader();

		public Resources.Theme Theme { get; } = new Resources.Theme();

		public bool IsRestricted => false;

		public Android.Graphics.Drawables.Drawable Wallpaper => null;

		public int WallpaperDesiredMinimumWidth => 0;

		public int WallpaperDesiredMinimumHeight => 0;
	}

	/// <summary>
	/// A context that hands on to another one: its own data folder is the base context's.
	/// </summary>
	public class ContextWrapper : Context
	{
		public ContextWrapper()
		{
		}

		public ContextWrapper(Context baseContext)
			: base(baseContext?.DataDir)
		{
			BaseContext = baseContext;
		}

		protected ContextWrapper(string dataDir)
			: base(dataDir)
		{
		}

		public Context BaseContext { get; }
	}

	/// <summary>
	/// The class name and package of an activity or other component.
	/// </summary>
	public class ComponentName : Java.Lang.Object
	{
		public ComponentName(string packageName, string className)
		{
			PackageName = packageName;
			ClassName = className;
		}

		public string PackageName { get; }

		public string ClassName { get; }
	}
}

namespace Android.Views
{
	public class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper()
		{
		}

		public ContextThemeWrapper(Android.Content.Context baseContext, int themeResId)
			: base(baseContext)
		{
		}

		protected ContextThemeWrapper(string dataDir)
			: base(dataDir)
		{
		}
	}
}

namespace Android.Content.PM
{
	public class PackageManager : Java.Lang.Object
	{
	}

	[System.Flags]
	public enum ConfigChanges { None = 0, Orientation = 128, KeyboardHidden = 32, ScreenSize = 1024, Locale = 4 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5 }
}

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object
	{
	}

	/// <summary>
	/// The colours a view shows by state; only the default one is kept.
	/// </summary>
	public class ColorStateList : Java.Lang.Object
	{
		public ColorStateList(Android.Graphics.Color defaultColor)
		{
			DefaultColor = defaultColor;
		}

		public Android.Graphics.Color DefaultColor { get; }
	}
}
