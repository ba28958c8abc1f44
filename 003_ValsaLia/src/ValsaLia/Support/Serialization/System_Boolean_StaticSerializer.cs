using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Boolean_StaticSerializer : IStaticSerializer<Boolean>
	{
		private static IStaticSerializer<Boolean> _instance = null;
		public static IStaticSerializer<Boolean> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Boolean_StaticSerializer());
			}
		}
		
		private System_Boolean_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Boolean Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadBoolean(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Boolean)value);
		}
		
		public void Serialize(JsonWriter writer, Boolean value)
		{
			writer.Write(value);
		}
	}
}
