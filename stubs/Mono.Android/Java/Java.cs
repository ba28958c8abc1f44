// Stand-in for the Java classes that Mono.Android exposes (Java.Lang, Java.IO), over the host's files.
using System;
using System.IO;

namespace Java.Lang
{
	public class Object
	{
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
