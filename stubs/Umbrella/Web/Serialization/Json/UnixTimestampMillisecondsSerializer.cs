// Stand-in for the maker's Umbrella.Web.Serialization.Json.UnixTimestampMillisecondsSerializer: a DateTimeOffset
// carried as a JSON number of milliseconds since 1970-01-01T00:00Z.
using System;
using System.Globalization;
using Umbrella.Web.Serialization.Json.CustomTypes;
using Umbrella.Web.Serialization.Json.Exceptions;

namespace Umbrella.Web.Serialization.Json
{
	public sealed class UnixTimestampMillisecondsSerializer : ICustomTypeSerializer<DateTimeOffset>
	{
		/// <summary>
		/// A number, quoted or not; null gives default(DateTimeOffset). The result is in UTC.
		/// </summary>
		public DateTimeOffset Read(JsonReader reader, char firstChar, out char? overChar, IStaticSerializerProvider serializers)
		{
			var text = reader.ReadString(firstChar, out overChar);
			if (string.IsNullOrWhiteSpace(text))
			{
				return default(DateTimeOffset);
			}
			try
			{
				var milliseconds = (long)decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
				return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds);
			}
			catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentOutOfRangeException)
			{
				throw new JsonReaderException($"\"{text}\" is not a Unix time in milliseconds.");
			}
		}

		public void Write(JsonWriter writer, DateTimeOffset value, IStaticSerializerProvider serializers)
		{
			writer.Write(value.ToUnixTimeMilliseconds());
		}
	}
}
