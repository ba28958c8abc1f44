using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Int32_StaticSerializer : IStaticSerializer<Int32>
	{
		private static IStaticSerializer<Int32> _instance = null;
		public static IStaticSerializer<Int32> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Int32_StaticSerializer());
			}
		}
		
		private System_Int32_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Int32 Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadInteger(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Int32)value);
		}
		
		public void Serialize(JsonWriter writer, Int32 value)
		{
			writer.Write((Int64)value);
		}
	}
}
