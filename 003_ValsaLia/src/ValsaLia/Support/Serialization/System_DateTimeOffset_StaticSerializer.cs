using System;
using System.Globalization;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_DateTimeOffset_StaticSerializer : IStaticSerializer<DateTimeOffset>
	{
		private static IStaticSerializer<DateTimeOffset> _instance = null;
		public static IStaticSerializer<DateTimeOffset> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_DateTimeOffset_StaticSerializer());
			}
		}
		
		private System_DateTimeOffset_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public DateTimeOffset Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			var tmp = reader.ReadString(firstChar, out overChar);
			return string.IsNullOrWhiteSpace(tmp) ? default(DateTimeOffset) : DateTimeOffset.Parse(tmp, CultureInfo.InvariantCulture);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (DateTimeOffset)value);
		}
		
		public void Serialize(JsonWriter writer, DateTimeOffset value)
		{
			writer.WriteStringValue(value.ToString("o", CultureInfo.InvariantCulture));
		}
	}
}
