// Stand-in for the old SharpCompress reader and writer API (SharpCompress.Reader, SharpCompress.Writer, the Options
// flags) that the app was written against; it hands on to the served SharpCompress package.
using System;
using System.IO;
using SharpCompress.Common;
using SharpCompress.Readers;
using SharpCompress.Writers;

namespace SharpCompress.Common
{
	[Flags]
	public enum Options
	{
		None = 0,
		KeepStreamsOpen = 1,
	}
}

namespace SharpCompress.Reader
{
	public interface IReader : IDisposable
	{
		IEntry Entry { get; }

		bool MoveToNextEntry();

		Stream OpenEntryStream();
	}

	public static class ReaderFactory
	{
		/// <summary>
		/// A reader of the archive in the stream, of whichever supported type it is (tar, gzipped tar, zip...).
		/// </summary>
		public static IReader Open(Stream stream, Options options)
		{
			var readerOptions = new ReaderOptions { LeaveStreamOpen = options.HasFlag(Options.KeepStreamsOpen) };
			return new Reader(SharpCompress.Readers.ReaderFactory.Open(stream, readerOptions));
		}

		private sealed class Reader : IReader
		{
			private readonly Readers.IReader _reader;

			public Reader(Readers.IReader reader)
			{
				_reader = reader;
			}

			public IEntry Entry => _reader.Entry;

			public bool MoveToNextEntry() => _reader.MoveToNextEntry();

			public Stream OpenEntryStream() => _reader.OpenEntryStream();

			public void Dispose() => _reader.Dispose();
		}
	}
}

namespace SharpCompress.Writer
{
	public interface IWriter : IDisposable
	{
		void Write(string entryPath, Stream source);
	}

	public static class WriterFactory
	{
		public static IWriter Open(Stream stream, ArchiveType archiveType, CompressionType compressionType)
		{
			return new Writer(SharpCompress.Writers.WriterFactory.Open(stream, archiveType, new WriterOptions(compressionType) { LeaveStreamOpen = true }));
		}

		private sealed class Writer : IWriter
		{
			private readonly Writers.IWriter _writer;

			public Writer(Writers.IWriter writer)
			{
				_writer = writer;
			}

			public void Write(string entryPath, Stream source) => _writer.Write(entryPath, source, null);

			public void Dispose() => _writer.Dispose();
		}
	}
}
