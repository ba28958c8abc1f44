using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_String_StaticSerializer : IStaticSerializer<String>
	{
		private static IStaticSerializer<String> _instance = null;
		public static IStaticSerializer<String> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_String_StaticSerializer());
			}
		}
		
		private System_String_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public String Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadString(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (String)value);
		}
		
		public void Serialize(JsonWriter writer, String value)
		{
			writer.WriteStringValue(value);
		}
	}
}
