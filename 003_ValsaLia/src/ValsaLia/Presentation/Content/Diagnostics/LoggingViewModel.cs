/*
 * Backs an Android logging diagnostics screen. It exports the newest log file by copying it to
 * external storage and raising a send intent. It also mirrors the state of the UDP and file
 * loggers found in the logger repository. Getters read live logger state as their default, and
 * setters push new values to a logger when one is registered. After injection, every change to
 * UdpTargetHost recomputes IsUdpEnabled.
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Activities;
using velneNex.Umbrella.Logging;
using System.Linq;
using System.Reactive.Linq;
using velneNex.Umbrella.Extensions;
using System;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System.Threading.Tasks;
using System.Threading;
using System.IO;
using Android.Content;
using Android.Net;
using Uno.UI;

namespace ValsaLia.Presentation.Content.Diagnostics
{
	public class LoggingViewModel : ViewModelBase
	{
		public LoggingViewModel()
		{
			Build(
				b => b
					.Properties(pb => pb
						.AttachUserCommand("ExportLatestFile", ExportLatestFile)
					)
			);
		}
		/// <summary>
		/// Looks only at the top level of the Logs folder under application data; when it holds no
		/// files the method does nothing.
		/// </summary>
		private async Task ExportLatestFile(CancellationToken ct)
		{

			string[] orderedFiles;

			var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), ".isolated-storage", "Logs");
			// Sorting by descending creation time puts the newest file first, so First() below
			// takes that file.
			orderedFiles = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly)
				.Select(file => new { file, fileInfo = new FileInfo(file) })
				.OrderByDescending(a => a.fileInfo.CreationTime).Select(a => a.file).ToArray();

			if (orderedFiles.Any())
            {
				var file = orderedFiles.First();
				var newFile = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, Path.GetFileName(file));
				// The overwrite flag lets a second export of the same file name replace the
				// earlier copy instead of throwing.
				System.IO.File.Copy(file, newFile, true);
				// The intent carries the copied file as an email-type stream extra and grants read
				// permission on its URI to the receiving app.
				Intent emailIntent = new Intent(Intent.ActionSend);
		        emailIntent.SetType("message/rfc822");
		        emailIntent.AddFlags(ActivityFlags.GrantReadUriPermission);
				Java.IO.File logFile = new Java.IO.File(newFile);
				Android.Net.Uri uri = Android.Net.Uri.FromFile(logFile);
				emailIntent.PutExtra(Intent.ExtraStream, uri);
				ContextHelper.Current.StartActivity(emailIntent);

			}

		}
		protected override void OnInjected()
		{
			base.OnInjected();

			// Whenever UdpTargetHost changes, IsUdpEnabled is set from host.HasValue(); the
			// subscription is disposed along with the view model's Subscriptions.
			this.ObserveProperties(nameof(UdpTargetHost))
				.Select(_ => UdpTargetHost)
				.Subscribe(
					host => IsUdpEnabled = host.HasValue(),
					ex => this.Log().Error("Failed to observe Udp Host property", ex)
				)
				.DisposeWith(Subscriptions);
		}

		/// <summary>
		/// Gets or sets the current state of the UDP logger ( to enable/disable logging into UDP).
		/// </summary>
		public bool IsUdpEnabled
		{
			get { return GetValue(() => UdpLogger?.IsEnabled ?? false); }
			set { SetValue(value); }
		}

		/// <summary>
		/// The value is always stored, but it reaches the logger only when a UdpLogger exists and a
		/// target host is set, so toggling without a host changes view state only.
		/// </summary>
		public bool EnableUdpLogger
		{
			get { return GetValue(() => UdpLogger?.IsEnabled ?? false); }
			set
			{
				SetValue(value);

				if (UdpLogger != null && UdpTargetHost.HasValue())
				{
					UdpLogger.IsEnabled = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the hostname/ip where to send UDP messages.
		/// </summary>
		public string UdpTargetHost
		{
			get { return GetValue(() => UdpLogger?.RemoteHost); }
			set
			{
				SetValue(value);

				// A host that fails HasValue is kept in the view model but not pushed, so the
				// logger keeps its previous remote host.
				if (UdpLogger != null && value.HasValue())
				{
					UdpLogger.RemoteHost = value;
				}
			}
		}

		public string LogLocation
		{
			get {
				return (Android.OS.Environment.ExternalStorageDirectory.Path);
			}
		}

		public bool EnableFileLogger
		{
			get { return GetValue(() => FileLogger?.IsEnabled ?? false); }
			set
			{
				SetValue(value);
				if (FileLogger != null)
				{
					FileLogger.IsEnabled = value;
				}
			}
		}

		/// <summary>
		/// Each access resolves the repository and searches its loggers again; the two logger
		/// properties below yield null when no logger of that type is registered.
		/// </summary>
		private ILoggerRepository LoggerRepository => ServiceLocator.GetInstance<ILoggerRepository>();

		private UdpLogger UdpLogger => LoggerRepository.Loggers.FirstOrDefault(l => l is UdpLogger) as UdpLogger;

		private FileLogger FileLogger => LoggerRepository.Loggers.FirstOrDefault(l => l is FileLogger) as FileLogger;
	}
}
