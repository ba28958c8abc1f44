using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Int64_StaticSerializer : IStaticSerializer<Int64>
	{
		private static IStaticSerializer<Int64> _instance = null;
		public static IStaticSerializer<Int64> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Int64_StaticSerializer());
			}
		}
		
		private System_Int64_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Int64 Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadLong(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Int64)value);
		}
		
		public void Serialize(JsonWriter writer, Int64 value)
		{
			writer.Write(value);
		}
	}
}
