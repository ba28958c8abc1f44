// Stand-in for the maker's Umbrella.Web.Serialization.Json runtime: the character sources that the generated
// static serializers pull JSON text from, one character at a time (see JsonReaderExtension for the reading rules).
using System;
using System.IO;
using System.Text;

namespace Umbrella.Web.Serialization.Json
{
	/// <summary>
	/// A forward-only source of JSON characters over a TextReader.
	/// </summary>
	public abstract class JsonReader : IDisposable
	{
		private readonly TextReader _source;

		protected JsonReader(TextReader source)
		{
			_source = source;
		}

		/// <summary>
		/// Set by OpenObject and OpenCollection, cleared by the first MoveToNextProperty or MoveToNextCollectionItem:
		/// the first member or item needs no separator before it.
		/// </summary>
		internal bool IsAtContainerStart { get; set; }

		/// <summary>
		/// The next character, or -1 at the end.
		/// </summary>
		internal int Read()
		{
			return _source.Read();
		}

		public void Dispose()
		{
			_source.Dispose();
		}
	}

	public sealed class StringJsonReader : JsonReader
	{
		public StringJsonReader(string value)
			: base(new StringReader(value ?? string.Empty))
		{
		}
	}

	/// <summary>
	/// Reads a stream as text, UTF-8 unless told otherwise (a byte-order mark wins); the stream stays open.
	/// </summary>
	public sealed class StreamJsonReader : JsonReader
	{
		public StreamJsonReader(Stream stream, Encoding encoding, int bufferSize)
			: base(new StreamReader(stream, encoding ?? Encoding.UTF8, true, bufferSize, leaveOpen: true))
		{
		}
	}
}
