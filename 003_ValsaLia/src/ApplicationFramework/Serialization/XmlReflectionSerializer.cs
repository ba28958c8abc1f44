/*
 * Serializes and deserializes objects as XML with XmlSerializer, building a new serializer for the
 * requested type on each call.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Patterns.Serialization;

namespace ApplicationFramework.Serialization
{
	public sealed class XmlReflectionSerializer : ISerializer
	{
		T ISerializer.Deserialize<T>(Stream stream)
		{
			using (Performance.Measure("Deserialize." + typeof(T).FullName))
			{
				var serializer = new XmlSerializer(typeof(T));
				// With DTD processing prohibited and no resolver, any document containing a DTD
				// makes the reader throw XmlException instead of loading it.
				var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (var reader = XmlReader.Create(stream, settings))
				{
					return (T)serializer.Deserialize(reader);
				}
			}
		}

		Stream ISerializer.Serialize<T>(T instance)
		{
			var stream = new MemoryStream();

			var serializer = new XmlSerializer(typeof(T));
			serializer.Serialize(stream, instance);

			// Rewinding is needed because writing leaves the position at the end, and a caller
			// reading from there would get no bytes.
			stream.Position = 0;

			return stream;
		}
	}
}
