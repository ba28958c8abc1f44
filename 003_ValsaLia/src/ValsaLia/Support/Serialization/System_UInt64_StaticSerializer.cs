using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_UInt64_StaticSerializer : IStaticSerializer<UInt64>
	{
		private static IStaticSerializer<UInt64> _instance = null;
		public static IStaticSerializer<UInt64> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_UInt64_StaticSerializer());
			}
		}
		
		private System_UInt64_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public UInt64 Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadUnsignedLong(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (UInt64)value);
		}
		
		public void Serialize(JsonWriter writer, UInt64 value)
		{
			writer.Write(value);
		}
	}
}
