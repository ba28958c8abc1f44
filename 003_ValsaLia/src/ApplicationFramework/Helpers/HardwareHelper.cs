using Android.App;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Java.IO;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using System;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI;

namespace ApplicationFramework.Helpers
{
	/// <summary>
	///This class supports the following features:
	/// * Identify the type of device: Tablet and Phone.
	/// * Identity the platform as Android
	/// * Identify if this is Phone based on platform Identity
	/// * Idenfity the version of the device to be used to determine the memory size and as a consequence the cache size
	/// * Identify the file path on the device for asynchronous download
	/// </summary>
	public static class HardwareHelper
	{
		static HardwareHelper()
		{
			try
			{
				//in order to calculate the screen size we need get the screen width and height represented by pixels
				//and then divided by the DPI to get the width and height in inches.
				var dm = Uno.UI.ContextHelper.Current.Resources.DisplayMetrics;
				//below formulae gets the WidthInches
				var wi = (float)dm.WidthPixels / dm.Xdpi;
				//below formulaes gets the height in inches
				var hi = (float)dm.HeightPixels / dm.Ydpi;

				//here both wi and hi are in inches. So the formulae is as follows:

				/*
				 * sqrt ( (w * w) + (h * h) );
				 */
				var width = Math.Pow(wi, 2);
				var height = Math.Pow(hi, 2);
				var s = Math.Sqrt(width + height);

				//decisions of the device type are done now. If the device size is 6 inches or more, it is a tablet
				//if the size is lesser, it is a phone.
				if (s >= 6.0)// 6" is the LCD size for kindle device.
				{
					IsAndroidTablet = true;
				}
				else
				{
					IsAndroidPhone = true;
				}
				try
				{
					//need to check the version so that the cache size can be decided.
					//if the major version is lower than 5, it is a low end device.
					var androidRelease = Build.VERSION.Release;
					//only the major version is kept
					var majorVersion = androidRelease.Split('.')[0];

					IsLowEndDevice = int.Parse(majorVersion, CultureInfo.InvariantCulture) < 5;
					IsJellybeanOrLower = (int)Build.VERSION.SdkInt <= 18;

				}
				catch (Exception ex)
				{
					ex.Log().Error("Could not detect/parse the device android major version.", ex);
				}

				if (IsLowEndDevice == false)
				{
					//if the device is not low end, we are going to read the memory file to understand more about the device
					//memory.
					//memory info file is a Linux operating system file which has the memory info.
					using (var reader = new RandomAccessFile("/proc/meminfo", "r"))
					{
						try
						{
							//reads the first line.
							var memory = reader.ReadLine();

							//Android provides the memory in KB, whereas the image caching bundle expects it in MB.
							//Hence, the conversion should happen here.

							//first of all, we need to clear the string MemTotal: and white spaces from the memory string
							//splitting this string based on whitespaces.
							//the memory info is always in the first group, so capturing the first group.

							//once the memory value is captured in KB, converting to MB (1 MB = 1024 KB)
							IsLowEndDevice = double.Parse(memory.Replace("MemTotal:", "").Trim().Split(' ')[0], CultureInfo.InvariantCulture) / 1024 < 900;
						}
						catch (Exception ex)
						{
							ex.Log().Error("Could not detect/parse the device total memory.", ex);
						}
						finally
						{
							reader.Close();
						}
					}
				}

			}
			catch (Exception ex)
			{
				ex.Log().Error("Could not detect if the device is a tablet or a phone.", ex);
			}

			IsEmulator = Build.Manufacturer.Equals("VS Emulator", StringComparison.OrdinalIgnoreCase);
			IsAndroid = true;

#if DEBUG
			IsDebug = true;
#else
				IsRelease = true;
#endif
		}

		public static bool IsNetworkAvailable()
		{
			var isNeworkAvailable = NetworkInterface.GetIsNetworkAvailable();

			var connectivityManager = Application.Context.GetSystemService(Application.ConnectivityService).JavaCast<ConnectivityManager>();
			var networkInfo = connectivityManager.ActiveNetworkInfo;

			return networkInfo != null && networkInfo.IsConnected;
		}

		public static bool IsIpad { get; private set; }
		public static bool IsIphone { get; private set; }
		public static bool IsIos { get; private set; }

		public static bool IsWindows { get; private set; }
		public static bool IsWindowsMobile { get; private set; }
		public static bool IsWindowsDesktopOrTablet { get; private set; }

		public static bool IsAndroidTablet { get; private set; }
		public static bool IsAndroidPhone { get; private set; }
		public static bool IsAndroid { get; private set; }
		/// <summary>
		/// android version <= 18
		/// </summary>
		public static bool IsJellybeanOrLower { get; private set; }

		public static bool IsPhone
		{
			get { return IsIphone || IsAndroidPhone || IsWindowsMobile; }
		}

		public static bool IsTablet
		{
			get { return IsIpad || IsAndroidTablet || IsWindowsDesktopOrTablet; }
		}
		public static bool IsLowEndDevice { get; private set; }
		public static bool IsEmulator { get; private set; }
		public static bool IsDebug { get; private set; }
		public static bool IsRelease { get; private set; }

		/// <summary>
		/// Gets the path of device local folder to be used for asynchronous file eg.Image download.
		/// </summary>
		public static string GetDownloadFolderPath()
		{
			//base for the folder structure
			var downloadFolder = string.Empty;

			//below is the download directory on the android device. (Note: Environment comes from Android.OS)
			var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads);

			downloadFolder = dir.Path;
			return downloadFolder;
		}

		/// <summary>
		/// Gets the path of device local folder to be used for asynchronous file eg.Image download.
		/// </summary>
		public static string GetInternalStorageFolderPath()
		{
			//base for the folder structure
			var downloadFolder = string.Empty;

			//this is the method to get the internaca storage path.
			var dir = Application.Context.ApplicationInfo.DataDir;

			downloadFolder = dir;
			return downloadFolder;
		}

		public static async Task<string> GetInternalFilePath(CancellationToken ct, string filename, bool replaceExisting = true, ActionAsync<Stream> streamAction = null)
		{
			var path = filename;

			if (replaceExisting)
			{
				DeleteFile(path);
			}

			await ExecuteStreamAction(ct, path, streamAction);

			return Application.Context.GetFileStreamPath(filename)?.Path;
		}

		private static void DeleteFile(string file)
		{
			Application.Context.GetFileStreamPath(file)
				.Maybe(existingFile => System.IO.File.Delete(existingFile.Path));
		}

		private static async Task ExecuteStreamAction(CancellationToken ct, string file, ActionAsync<Stream> streamAction = null)
		{
			using (var outputStream = Application.Context.OpenFileOutput(file, Android.Content.FileCreationMode.Private))
			{
				if (outputStream != null && streamAction != null)
				{
					await streamAction(ct, outputStream);
				}
			}
		}

		/// <summary>
		/// Gets the free space of the 'path' given.
		/// If there is no way to get the size, it returns 'double.MaxValue'
		/// </summary>
		/// <param name="path">Path to the Local Folder that needs to be checked</param>
		/// <returns>Free space in MB</returns>
		public static double GetFolderFreeSpace(string path)
		{
			var folderFreeSpace = double.MaxValue;
			try
			{
				if ((int)Build.VERSION.SdkInt >= 18)
				{
					var stat = new Android.OS.StatFs(path);
					folderFreeSpace = (stat.BlockSizeLong * stat.AvailableBlocksLong) / 1048576L;
				}
				else
				{
					LogManager.GetLogger(typeof(HardwareHelper)).WarnIfEnabled(() => "HardwareHelper.GetInternalStorageFreeSpace not implemented for current platform");
				}
			}
			catch (Exception ex)
			{
				new object().Log().Error("Cannot access the free space info", ex);
			}

			return folderFreeSpace;
		}

	}
}
