using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Byte_StaticSerializer : IStaticSerializer<Byte>
	{
		private static IStaticSerializer<Byte> _instance = null;
		public static IStaticSerializer<Byte> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Byte_StaticSerializer());
			}
		}
		
		private System_Byte_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Byte Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadByte(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Byte)value);
		}
		
		public void Serialize(JsonWriter writer, Byte value)
		{
			writer.Write((Int32)value);
		}
	}
}
