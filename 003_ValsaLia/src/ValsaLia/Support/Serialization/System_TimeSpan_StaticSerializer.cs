using System;
using System.Globalization;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_TimeSpan_StaticSerializer : IStaticSerializer<TimeSpan>
	{
		private static IStaticSerializer<TimeSpan> _instance = null;
		public static IStaticSerializer<TimeSpan> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_TimeSpan_StaticSerializer());
			}
		}
		
		private System_TimeSpan_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public TimeSpan Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			var tmp = reader.ReadString(firstChar, out overChar);
			return string.IsNullOrWhiteSpace(tmp) ? default(TimeSpan) : TimeSpan.Parse(tmp, CultureInfo.InvariantCulture);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (TimeSpan)value);
		}
		
		public void Serialize(JsonWriter writer, TimeSpan value)
		{
			writer.WriteStringValue(value.ToString("c", CultureInfo.InvariantCulture));
		}
	}
}
