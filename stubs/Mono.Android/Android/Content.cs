// Stand-in for the Android OS API (Android.Content, Android.App): a plain host. The application context keeps its
// files under a data folder (VALSALIA_DATA_DIR, else a folder in the temp directory) and its shared preferences in
// JSON files there, so values really persist between runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
		Append = 32768,
	}

	public interface ISharedPreferences
	{
		IDictionary<string, object> All { get; }

		string GetString(string key, string defValue);

		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString(string key, string value);

		bool Commit();
	}

	public class ContentResolver
	{
		/// <summary>
		/// The secure settings (Settings.Secure) of this device, by name.
		/// </summary>
		internal Dictionary<string, string> SecureSettings { get; } = new Dictionary<string, string>();
	}

	public partial class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";

		// One instance per file in the process, as Android keeps them, whichever context asks.
		private static readonly Dictionary<string, SharedPreferences> _preferences = new Dictionary<string, SharedPreferences>();

		public Context(string dataDir = null)
		{
			DataDir = dataDir ?? Environment.GetEnvironmentVariable("VALSALIA_DATA_DIR") ?? Path.Combine(Path.GetTempPath(), "valsalia", "data");
			Directory.CreateDirectory(FilesPath);
		}

		public string DataDir { get; }

		private string FilesPath => Path.Combine(DataDir, "files");

		public ContentResolver ContentResolver { get; } = new ContentResolver();

		public Res.Resources Resources { get; } = new Res.Resources();

		public Android.Content.PM.ApplicationInfo ApplicationInfo => new Android.Content.PM.ApplicationInfo { DataDir = DataDir };

		public Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				case ConnectivityService:
					return new Android.Net.ConnectivityManager();
				case AlarmService:
					return AlarmManager;
				case NotificationService:
					return Android.App.NotificationManager.Device;
				case InputMethodService:
					return new Android.Views.InputMethods.InputMethodManager();
				default:
					return null;
			}
		}

		public Java.IO.File GetFileStreamPath(string name) => new Java.IO.File(Path.Combine(FilesPath, name));

		public Stream OpenFileOutput(string name, FileCreationMode mode)
		{
			return new FileStream(Path.Combine(FilesPath, name), mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create);
		}

		internal ISharedPreferences GetSharedPreferences(string name)
		{
			lock (_preferences)
			{
				var file = Path.GetFullPath(Path.Combine(DataDir, "shared_prefs", name + ".json"));
				if (!_preferences.TryGetValue(file, out var preferences))
				{
					_preferences[file] = preferences = new SharedPreferences(file);
				}
				return preferences;
			}
		}

		private sealed class SharedPreferences : ISharedPreferences
		{
			private readonly string _file;
			private readonly Dictionary<string, string> _values;

			public SharedPreferences(string file)
			{
				_file = file;
				_values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
			}

			public IDictionary<string, object> All
			{
				get
				{
					lock (_values)
					{
						return _values.ToDictionary(pair => pair.Key, pair => (object)pair.Value);
					}
				}
			}

			public string GetString(string key, string defValue)
			{
				lock (_values)
				{
					return _values.TryGetValue(key, out var value) ? value : defValue;
				}
			}

			public ISharedPreferencesEditor Edit() => new Editor(this);

			private sealed class Editor : ISharedPreferencesEditor
			{
				private readonly SharedPreferences _preferences;
				private readonly Dictionary<string, string> _changes = new Dictionary<string, string>();

				public Editor(SharedPreferences preferences)
				{
					_preferences = preferences;
				}

				public ISharedPreferencesEditor PutString(string key, string value)
				{
					_changes[key] = value;
					return this;
				}

				public bool Commit()
				{
					lock (_preferences._values)
					{
						foreach (var change in _changes)
						{
							_preferences._values[change.Key] = change.Value;
						}
						Directory.CreateDirectory(Path.GetDirectoryName(_preferences._file));
						File.WriteAllText(_preferences._file, JsonSerializer.Serialize(_preferences._values));
					}
					return true;
				}
			}
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) => context.GetSharedPreferences("default");
	}
}

namespace Android.Content.PM
{
	public class ApplicationInfo
	{
		public string DataDir { get; set; }
	}
}

namespace Android.Content.Res
{
	/// <summary>
	/// The app's resources: ids are those of its resource designer (the class Resource in the application's namespace);
	/// string values are those of the Resources/values/*.xml files that ship beside the app.
	/// </summary>
	public class Resources
	{
		private static readonly Lazy<Dictionary<string, string>> _strings = new Lazy<Dictionary<string, string>>(LoadStrings);

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

		private static Type Designer
		{
			get
			{
				var application = Android.App.Application.Context.GetType();
				return application.Assembly.GetType(application.Namespace + ".Resource");
			}
		}

		/// <summary>
		/// The id of the app's resource of that name and type ("string", "drawable"), or 0 when it has none.
		/// </summary>
		public int GetIdentifier(string name, string defType, string defPackage)
		{
			var type = Designer?.GetNestedType(char.ToUpperInvariant(defType[0]) + defType.Substring(1));
			return type?.GetField(name)?.GetValue(null) is int id ? id : 0;
		}

		public string GetString(int id)
		{
			var name = Designer?.GetNestedType("String")?.GetFields().FirstOrDefault(field => field.GetValue(null) is int value && value == id)?.Name;
			if (name != null && _strings.Value.TryGetValue(name, out var text))
			{
				return text;
			}
			throw new NotFoundException($"String resource ID #0x{id:x}");
		}

		private static Dictionary<string, string> LoadStrings()
		{
			var folder = Path.Combine(AppContext.BaseDirectory, "Resources", "values");
			return (Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml") : new string[0])
				.SelectMany(file => System.Xml.Linq.XDocument.Load(file).Root.Elements("string"))
				.ToDictionary(element => (string)element.Attribute("name"), element => element.Value);
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message)
				: base(message)
			{
			}
		}

		public class Theme : Java.Lang.Object
		{
		}
	}
}

namespace Android.Util
{
	/// <summary>
	/// Which positions of a list are checked.
	/// </summary>
	public class SparseBooleanArray : Java.Lang.Object
	{
		private readonly System.Collections.Generic.Dictionary<int, bool> _values = new System.Collections.Generic.Dictionary<int, bool>();

		public bool Get(int key) => _values.TryGetValue(key, out var value) && value;

		public void Put(int key, bool value) => _values[key] = value;
	}

	/// <summary>
	/// The host's screen: a 1080 x 1920 phone at 420 dpi.
	/// </summary>
	public class DisplayMetrics
	{
		public int WidthPixels { get; set; } = 1080;

		public int HeightPixels { get; set; } = 1920;

		public float Xdpi { get; set; } = 420;

		public float Ydpi { get; set; } = 420;
	}
}

namespace Android.App
{
	public partial class Application : Android.Content.Context
	{
		private static Android.Content.Context _context;

		/// <summary>
		/// The application context; the host sets it when it creates the application, else a default one is made.
		/// </summary>
		public static Android.Content.Context Context
		{
			get => _context ?? (_context = new Android.Content.Context());
			set => _context = value;
		}
	}
}
