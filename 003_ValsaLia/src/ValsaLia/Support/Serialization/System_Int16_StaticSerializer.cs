using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Int16_StaticSerializer : IStaticSerializer<Int16>
	{
		private static IStaticSerializer<Int16> _instance = null;
		public static IStaticSerializer<Int16> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Int16_StaticSerializer());
			}
		}
		
		private System_Int16_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Int16 Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadShort(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Int16)value);
		}
		
		public void Serialize(JsonWriter writer, Int16 value)
		{
			writer.Write((Int32)value);
		}
	}
}
