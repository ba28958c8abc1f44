/*
 * Adapts UnixTimestampMillisecondsSerializer to the static serializer interface for
 * DateTimeOffset, passing every read and write to it along with the JsonStaticSerializer instance.
 */
using System;
using velneNex.Umbrella.Patterns.Serialization;
using Umbrella.Web.Serialization.Json;
using Umbrella.Web.Serialization.Json.CustomTypes;
using Umbrella.Web.Serialization.Json.Exceptions;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed partial class UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer : IStaticSerializer<DateTimeOffset>
	{
		private static IStaticSerializer<DateTimeOffset> _instance;
		private ICustomTypeSerializer<DateTimeOffset> _serializer;

		/// <summary>
		/// If the constructor throws, nothing is cached, so the next access tries again.
		/// </summary>
		internal static IStaticSerializer<DateTimeOffset> Instance => _instance ?? (_instance = new UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer());

		private UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer()
		{
			_serializer = new UnixTimestampMillisecondsSerializer();
			// JsonStaticSerializer.Instance must already be set when this singleton is first
			// requested; otherwise construction throws InvalidOperationException.
			_staticSerializers = JsonStaticSerializer.Instance;
			if (_staticSerializers == null)
			{
				throw new InvalidOperationException("Static serializers are not initialized. You must use ValsaLia.Support.Serialization.JsonStaticSerializer for custom deserialization.");
			}
		}

		/// <summary>
		/// The untyped and typed members make the same read and write calls; only this one casts,
		/// which fails for anything but a boxed DateTimeOffset.
		/// </summary>
		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			_serializer.Write(writer, (DateTimeOffset)value, _staticSerializers);
		}

		void IStaticSerializer<DateTimeOffset>.Serialize(JsonWriter writer, DateTimeOffset value)
		{
			_serializer.Write(writer, value, _staticSerializers);
		}

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return _serializer.Read(reader, firstChar, out overChar, _staticSerializers);
		}

		DateTimeOffset IStaticSerializer<DateTimeOffset>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return _serializer.Read(reader, firstChar, out overChar, _staticSerializers);
		}
	}
}
