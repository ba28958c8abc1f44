// Stand-in for the maker's logging (velneNex.Umbrella.Logging): named loggers that write to the console, or to the
// enabled loggers of the registered repository, at a level set globally or per logger name, and the this.Log()
// extension that every class of the app calls.
using System;
using System.Linq;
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

		private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, LogLevel> _levels = new System.Collections.Concurrent.ConcurrentDictionary<string, LogLevel>();

		/// <summary>
		/// Where entries go once set (DefaultLoggerRepository sets itself); the console until then.
		/// </summary>
		public static ILoggerRepository Repository { get; set; }

		/// <summary>
		/// The lowest level written by the loggers of that name, or whose name starts with the pattern less its
		/// trailing "*"; the longest matching pattern wins over Level.
		/// </summary>
		public static void SetLoggerLevel(string pattern, LogLevel level) => _levels[pattern.TrimEnd('*')] = level;

		private static LogLevel GetLevel(string name)
		{
			var match = _levels.Keys.Where(prefix => name.StartsWith(prefix, StringComparison.Ordinal)).OrderByDescending(prefix => prefix.Length).FirstOrDefault();
			return match == null ? Level : _levels[match];
		}

		public static ILog GetLogger(Type type) => new ConsoleLog(type.FullName);

		public static ILog GetLogger(string name) => new ConsoleLog(name);

		private sealed class ConsoleLog : ILog
		{
			private readonly string _name;

			public ConsoleLog(string name)
			{
				_name = name;
			}

			public bool IsDebugEnabled => GetLevel(_name) <= LogLevel.Debug;

			public bool IsInfoEnabled => GetLevel(_name) <= LogLevel.Info;

			public bool IsWarnEnabled => GetLevel(_name) <= LogLevel.Warn;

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
				if (level < GetLevel(_name) && level != LogLevel.Error)
				{
					return;
				}
				var repository = Repository;
				if (repository == null)
				{
					ConsoleLogger.Write(DateTime.Now, level, _name, message, exception);
					return;
				}
				foreach (var logger in repository.Loggers.ToArray())
				{
					if (logger.IsEnabled)
					{
						logger.Write(DateTime.Now, level, _name, message, exception);
					}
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
