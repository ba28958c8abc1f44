using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_UInt16_StaticSerializer : IStaticSerializer<UInt16>
	{
		private static IStaticSerializer<UInt16> _instance = null;
		public static IStaticSerializer<UInt16> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_UInt16_StaticSerializer());
			}
		}
		
		private System_UInt16_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public UInt16 Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadUnsignedShort(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (UInt16)value);
		}
		
		public void Serialize(JsonWriter writer, UInt16 value)
		{
			writer.Write((Int32)value);
		}
	}
}
