using System;
using System.Globalization;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_DateTime_StaticSerializer : IStaticSerializer<DateTime>
	{
		private static IStaticSerializer<DateTime> _instance = null;
		public static IStaticSerializer<DateTime> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_DateTime_StaticSerializer());
			}
		}
		
		private System_DateTime_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public DateTime Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			var tmp = reader.ReadString(firstChar, out overChar);
			return string.IsNullOrWhiteSpace(tmp) ? default(DateTime) : DateTime.Parse(tmp, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (DateTime)value);
		}
		
		public void Serialize(JsonWriter writer, DateTime value)
		{
			writer.WriteStringValue(value.ToString("o", CultureInfo.InvariantCulture));
		}
	}
}
