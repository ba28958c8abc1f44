// Stand-in for the Java classes that Mono.Android exposes (Java.Lang, Java.IO, Java.Util), over the host's files and
// the host's culture.
using System;
using System.IO;

namespace Java.Lang
{
	public partial class Object : IDisposable
	{
	}

	/// <summary>
	/// A Java exception as .NET sees it.
	/// </summary>
	public class Throwable : System.Exception
	{
		public Throwable(string message = null)
			: base(message)
		{
		}
	}

	/// <summary>
	/// Only the process-wide handler of uncaught exceptions.
	/// </summary>
	public class Thread : Object
	{
		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

		public interface IUncaughtExceptionHandler
		{
			void UncaughtException(Thread thread, Throwable ex);
		}
	}
}

namespace Java.Lang
{
	/// <summary>
	/// Java's readable character sequence, as formatted text properties (TextFormatted, HintFormatted ...) give it.
	/// </summary>
	public interface ICharSequence
	{
		int Length();

		char CharAt(int index);
	}

	public class ClassLoader : Object
	{
	}
}

namespace Java.Util
{
	/// <summary>
	/// A language and region, over the host's culture names.
	/// </summary>
	public class Locale : Java.Lang.Object
	{
		public Locale(string language, string country = "")
		{
			Language = language;
			Country = country;
		}

		public string Language { get; }

		public string Country { get; }

		public override string ToString() => string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File(string path)
		{
			Path = path;
		}

		public string Path { get; }
	}

	public class RandomAccessFile : IDisposable
	{
		private readonly StreamReader _reader;

		public RandomAccessFile(string path, string mode)
		{
			_reader = new StreamReader(path);
		}

		public string ReadLine() => _reader.ReadLine();

		public void Close() => _reader.Dispose();

		public void Dispose() => _reader.Dispose();
	}
}
