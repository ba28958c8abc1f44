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

		private readonly Dictionary<string, SharedPreferences> _preferences = new Dictionary<string, SharedPreferences>();

		public Context(string dataDir = null)
		{
			DataDir = dataDir ?? Environment.GetEnvironmentVariable("VALSALIA_DATA_DIR") ?? Path.Combine(Path.GetTempPath(), "valsalia", "data");
			Directory.CreateDirectory(FilesDir);
		}

		public string DataDir { get; }

		private string FilesDir => Path.Combine(DataDir, "files");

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
				default:
					return null;
			}
		}

		public Java.IO.File GetFileStreamPath(string name) => new Java.IO.File(Path.Combine(FilesDir, name));

		public Stream OpenFileOutput(string name, FileCreationMode mode)
		{
			return new FileStream(Path.Combine(FilesDir, name), mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create);
		}

		internal ISharedPreferences GetSharedPreferences(string name)
		{
			lock (_preferences)
			{
				if (!_preferences.TryGetValue(name, out var preferences))
				{
					_preferences[name] = preferences = new SharedPreferences(Path.Combine(DataDir, "shared_prefs", name + ".json"));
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
	public class Resources
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
	}
}

namespace Android.Util
{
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
