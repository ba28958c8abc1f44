// Stand-in for the Android OS API (Android.OS, Android.Provider, Android.Net, Android.Runtime):
// the device the host describes. Its build values and secure settings can be set by the host; the Android id is made
// once per data folder and kept there.
using System;
using System.IO;

namespace Android.OS
{
	/// <summary>
	/// A remote object's handle, as a window token is given; there is no other process here.
	/// </summary>
	public interface IBinder
	{
	}

	public enum BuildVersionCodes
	{
		JellyBeanMr2 = 18,
		Kitkat = 19,
		P = 28,
	}

	public static class Build
	{
		public static string Manufacturer { get; set; } = "Host";

		public static string Model { get; set; } = "Generic";

		public static class VERSION
		{
			public static string Release { get; set; } = "9";

			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.P;
		}
	}

	public static partial class Environment
	{
		public const string DirectoryDownloads = "Download";

		/// <summary>
		/// The external storage's public folder of that type, which the device always holds.
		/// </summary>
		public static Java.IO.File GetExternalStoragePublicDirectory(string type)
		{
			return new Java.IO.File(Directory.CreateDirectory(Path.Combine(Android.App.Application.Context.DataDir, "external", type)).FullName);
		}
	}

	public class StatFs
	{
		private readonly DriveInfo _drive;

		public StatFs(string path)
		{
			_drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path)));
		}

		public long BlockSizeLong => 4096;

		public long AvailableBlocksLong => _drive.AvailableFreeSpace / BlockSizeLong;
	}
}

namespace Android.Provider
{
	public static partial class Settings
	{
		public static partial class Secure
		{
			public const string AndroidId = "android_id";

			public static string GetString(Android.Content.ContentResolver resolver, string name)
			{
				lock (resolver.SecureSettings)
				{
					if (!resolver.SecureSettings.TryGetValue(name, out var value) && name == AndroidId)
					{
						var file = Path.Combine(Android.App.Application.Context.DataDir, AndroidId);
						if (!File.Exists(file))
						{
							Directory.CreateDirectory(Path.GetDirectoryName(file));
							File.WriteAllText(file, Guid.NewGuid().ToString("N").Substring(0, 16));
						}
						resolver.SecureSettings[name] = value = File.ReadAllText(file);
					}
					return value;
				}
			}
		}
	}
}

namespace Android.Net
{
	/// <summary>
	/// The device's one network: connected unless the host starts it with VALSALIA_NETWORK=off, or switches it off.
	/// </summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		private static bool _isHostConnected = !string.Equals(Environment.GetEnvironmentVariable("VALSALIA_NETWORK"), "off", StringComparison.OrdinalIgnoreCase);

		public static bool IsHostConnected => _isHostConnected;

		/// <summary>
		/// Raised with the new state when the host switches the network.
		/// </summary>
		public static event EventHandler<bool> HostConnectivityChanged;

		public static void SetHostConnected(bool isConnected)
		{
			if (_isHostConnected != isConnected)
			{
				_isHostConnected = isConnected;
				HostConnectivityChanged?.Invoke(null, isConnected);
			}
		}

		public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
	}

	public class NetworkInfo
	{
		public bool IsConnected => ConnectivityManager.IsHostConnected;

		public string TypeName => "WIFI";

		public string ExtraInfo => string.Empty;
	}
}

namespace Android.Runtime
{
	/// <summary>
	/// Keeps members from the linker; there is no linker here.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers { get; set; }

		public bool Conditional { get; set; }
	}

	/// <summary>
	/// Names an assembly's resource designer class, and whether it is the application's.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute(string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }

		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		private static bool _updated;

		/// <summary>
		/// Once, calls UpdateIdValues on the application's resource designer, which gives the libraries' designers the
		/// application's resource ids.
		/// </summary>
		public static void UpdateIdValues()
		{
			if (_updated)
			{
				return;
			}
			_updated = true;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (ResourceDesignerAttribute designer in assembly.GetCustomAttributes(typeof(ResourceDesignerAttribute), false))
				{
					if (designer.IsApplication)
					{
						assembly.GetType(designer.FullName)?.GetMethod("UpdateIdValues", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)?.Invoke(null, null);
					}
				}
			}
		}
	}

	public static class JavaObjectExtensions
	{
		public static T JavaCast<T>(this Java.Lang.Object instance)
			where T : class
		{
			return instance as T;
		}
	}
}
