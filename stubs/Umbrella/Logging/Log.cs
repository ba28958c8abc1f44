// Stand-in for the maker's logging (velneNex.Umbrella.Logging): named loggers that write to the console,
// and the this.Log() extension that every class of the app calls.
using System;
using velneNex.Umbrella.Logging;

namespace velneNex.Umbrella.Logging
{
	public interface ILog
	{
		bool IsDebugEnabled { get; }

		bool IsInfoEnabled { get; }

		bool IsWarnEnabled { get; }

		bool IsErrorEnabled { get; }

		void Debug(string message);

		void DebugFormat(string format, params object[] args);

		void DebugIfEnabled(Func<string> message, Exception exception = null);

		void Info(string message);

		void Warn(string message, Exception exception = null);

		void WarnIfEnabled(Func<string> message, Exception exception = null);

		void Error(string message, Exception exception = null);
	}

	public enum LogLevel
	{
		Debug,
		Info,
		Warn,
		Error,
	}

	public static class LogManager
	{
		/// <summary>
		/// The lowest level written; settable from the environment variable VALSALIA_LOG_LEVEL.
		/// </summary>
		public static LogLevel Level { get; set; } = Enum.TryParse(Environment.GetEnvironmentVariable("VALSALIA_LOG_LEVEL"), true, out LogLevel level) ? level : LogLevel.Info;

		public static ILog GetLogger(Type type) => new ConsoleLog(type.FullName);

		public static ILog GetLogger(string name) => new ConsoleLog(name);

		private sealed class ConsoleLog : ILog
		{
			private readonly string _name;

			public ConsoleLog(string name)
			{
				_name = name;
			}

			public bool IsDebugEnabled => Level <= LogLevel.Debug;

			public bool IsInfoEnabled => Level <= LogLevel.Info;

			public bool IsWarnEnabled => Level <= LogLevel.Warn;

			public bool IsErrorEnabled => true;

			public void Debug(string message) => Write(LogLevel.Debug, message);

			public void DebugFormat(string format, params object[] args) => Write(LogLevel.Debug, string.Format(format, args));

			public void DebugIfEnabled(Func<string> message, Exception exception = null)
			{
				if (IsDebugEnabled)
				{
					Write(LogLevel.Debug, message(), exception);
				}
			}

			public void Info(string message) => Write(LogLevel.Info, message);

			public void Warn(string message, Exception exception = null) => Write(LogLevel.Warn, message, exception);

			public void WarnIfEnabled(Func<string> message, Exception exception = null)
			{
				if (IsWarnEnabled)
				{
					Write(LogLevel.Warn, message(), exception);
				}
			}

			public void Error(string message, Exception exception = null) => Write(LogLevel.Error, message, exception);

			private void Write(LogLevel level, string message, Exception exception = null)
			{
				if (level >= Level)
				{
					Console.Error.WriteLine("{0:HH:mm:ss.fff} {1} {2}: {3}{4}", DateTime.Now, level, _name, message, exception == null ? string.Empty : " " + exception);
				}
			}
		}
	}
}

/// <summary>
/// this.Log(): the logger named after the caller's type. It stands in the global namespace because the app calls it
/// from files that import no logging namespace.
/// </summary>
public static class LogExtensions
{
	public static ILog Log(this object instance) => LogManager.GetLogger(instance?.GetType() ?? typeof(object));
}
