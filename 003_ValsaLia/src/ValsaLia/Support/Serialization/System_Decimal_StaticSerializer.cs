using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Decimal_StaticSerializer : IStaticSerializer<Decimal>
	{
		private static IStaticSerializer<Decimal> _instance = null;
		public static IStaticSerializer<Decimal> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Decimal_StaticSerializer());
			}
		}
		
		private System_Decimal_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Decimal Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadDecimal(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Decimal)value);
		}
		
		public void Serialize(JsonWriter writer, Decimal value)
		{
			writer.Write(value);
		}
	}
}
