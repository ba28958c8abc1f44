// Stand-in for the maker's logger sinks (velneNex.Umbrella.Logging, .Default): the repository of loggers that
// LogManager writes entries to, the console, a file per run in the isolated storage's Logs folder, and UDP datagrams
// to a host (both of these off until switched on, as the diagnostics screen does).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace velneNex.Umbrella.Logging
{
	public interface ILogger
	{
		bool IsEnabled { get; set; }

		void Write(DateTime time, LogLevel level, string logger, string message, Exception exception);
	}

	public interface ILoggerRepository
	{
		IList<ILogger> Loggers { get; }
	}

	public class ConsoleLogger : ILogger
	{
		public bool IsEnabled { get; set; } = true;

		void ILogger.Write(DateTime time, LogLevel level, string logger, string message, Exception exception) => Write(time, level, logger, message, exception);

		public static void Write(DateTime time, LogLevel level, string logger, string message, Exception exception)
		{
			Console.Error.WriteLine(Format(time, level, logger, message, exception));
		}

		public static string Format(DateTime time, LogLevel level, string logger, string message, Exception exception)
		{
			return string.Format("{0:HH:mm:ss.fff} {1} {2}: {3}{4}", time, level, logger, message, exception == null ? string.Empty : " " + exception);
		}
	}

	public class FileLogger : ILogger
	{
		private readonly object _gate = new object();
		private readonly string _path;

		/// <summary>
		/// Writes to a file named after the time it is created, in the folder (made when first written to).
		/// </summary>
		public FileLogger(string folder)
		{
			_path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".log");
		}

		public bool IsEnabled { get; set; }

		public void Write(DateTime time, LogLevel level, string logger, string message, Exception exception)
		{
			lock (_gate)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(_path));
				File.AppendAllText(_path, ConsoleLogger.Format(time, level, logger, message, exception) + Environment.NewLine);
			}
		}
	}

	public class UdpLogger : ILogger
	{
		private readonly UdpClient _client = new UdpClient();

		public UdpLogger(int port = 9999)
		{
			Port = port;
		}

		public bool IsEnabled { get; set; }

		public string RemoteHost { get; set; }

		public int Port { get; }

		public void Write(DateTime time, LogLevel level, string logger, string message, Exception exception)
		{
			if (string.IsNullOrEmpty(RemoteHost))
			{
				return;
			}
			var datagram = Encoding.UTF8.GetBytes(ConsoleLogger.Format(time, level, logger, message, exception));
			try
			{
				_client.Send(datagram, datagram.Length, RemoteHost, Port);
			}
			catch (SocketException)
			{
				// An unreachable host loses the entry; logging it would only loop.
			}
		}
	}
}

namespace velneNex.Umbrella.Logging.Default
{
	public class DefaultLoggerRepository : ILoggerRepository
	{
		/// <summary>
		/// The console, file and UDP loggers; becomes the repository LogManager writes to.
		/// </summary>
		public DefaultLoggerRepository()
		{
			var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".isolated-storage", "Logs");
			Loggers = new List<ILogger> { new ConsoleLogger(), new FileLogger(folder), new UdpLogger() };
			LogManager.Repository = this;
		}

		public IList<ILogger> Loggers { get; }
	}
}
