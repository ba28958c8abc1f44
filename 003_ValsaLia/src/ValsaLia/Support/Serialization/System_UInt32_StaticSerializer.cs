using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_UInt32_StaticSerializer : IStaticSerializer<UInt32>
	{
		private static IStaticSerializer<UInt32> _instance = null;
		public static IStaticSerializer<UInt32> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_UInt32_StaticSerializer());
			}
		}
		
		private System_UInt32_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public UInt32 Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadUnsignedInteger(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (UInt32)value);
		}
		
		public void Serialize(JsonWriter writer, UInt32 value)
		{
			writer.Write(value);
		}
	}
}
