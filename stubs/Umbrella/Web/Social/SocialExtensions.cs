// Stand-in for the maker's general helpers that the social component calls (velneNex.Umbrella.Extensions): a
// non-empty string argument check, joining strings, the target of a weak reference, and a logger for a static class
// (LogExtensionPoint) whose Debug also takes an exception.
using System;
using System.Collections.Generic;
using velneNex.Umbrella.Logging;

namespace velneNex.Umbrella.Extensions
{
	public static class ValidationExtensions
	{
		public static string NotNullOrEmpty(this Validation<string> validation, string name)
		{
			var value = validation.NotNull(name);
			if (value.Length == 0)
			{
				throw new ArgumentException("The value must not be empty.", name);
			}
			return value;
		}
	}

	public static class StringEnumerableExtensions
	{
		public static string JoinBy(this IEnumerable<string> items, string separator) => string.Join(separator, items);
	}

	public static class WeakReferenceExtensions
	{
		/// <summary>
		/// The target, or null once it has been collected.
		/// </summary>
		public static T GetTarget<T>(this WeakReference<T> reference)
			where T : class
		{
			return reference.TryGetTarget(out var target) ? target : null;
		}
	}

	/// <summary>
	/// The logger of a type, for code that has no instance to call this.Log() on.
	/// </summary>
	public static class LogExtensionPoint
	{
		public static ILog Log(Type type) => LogManager.GetLogger(type);

		public static void Debug(this ILog log, string message, Exception exception)
		{
			log.Debug(exception == null ? message : message + " " + exception);
		}
	}
}
