// Stand-in for the maker's Umbrella.Web.Serialization.Json runtime: the writers that the generated static
// serializers write JSON text to. A JsonWriter is a TextWriter (the generated code casts it to one); values are
// formatted and strings escaped by Newtonsoft.Json.
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Umbrella.Web.Serialization.Json
{
	public abstract class JsonWriter : TextWriter
	{
		private readonly TextWriter _target;

		protected JsonWriter(TextWriter target)
			: base(CultureInfo.InvariantCulture)
		{
			_target = target;
		}

		public override Encoding Encoding => _target.Encoding;

		public override void Write(char value) => _target.Write(value);

		public override void Write(string value) => _target.Write(value);

		public override void Write(bool value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(int value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(uint value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(long value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(ulong value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(float value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(double value) => _target.Write(JsonConvert.ToString(value));

		public override void Write(decimal value) => _target.Write(JsonConvert.ToString(value));

		public void WriteNullValue() => _target.Write("null");

		/// <summary>
		/// A quoted, escaped string; null writes the null literal.
		/// </summary>
		public void WriteStringValue(string value) => _target.Write(JsonConvert.ToString(value));

		/// <summary>
		/// The quoted name and its colon; the caller writes any comma before it.
		/// </summary>
		public void WritePropertyName(string name)
		{
			WriteStringValue(name);
			_target.Write(':');
		}

		public override void Flush() => _target.Flush();

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_target.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public sealed class StringJsonWriter : JsonWriter
	{
		public StringJsonWriter(StringBuilder builder)
			: base(new StringWriter(builder, CultureInfo.InvariantCulture))
		{
		}
	}

	/// <summary>
	/// Writes UTF-8 without a byte-order mark. Disposing the writer flushes it, and closes the stream only when
	/// canDisposeStream is true.
	/// </summary>
	public sealed class StreamJsonWriter : JsonWriter
	{
		public StreamJsonWriter(Stream stream, bool canDisposeStream)
			: base(new StreamWriter(stream, new UTF8Encoding(false), 4096, leaveOpen: !canDisposeStream))
		{
		}
	}
}
