using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Single_StaticSerializer : IStaticSerializer<Single>
	{
		private static IStaticSerializer<Single> _instance = null;
		public static IStaticSerializer<Single> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Single_StaticSerializer());
			}
		}
		
		private System_Single_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Single Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadFloat(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Single)value);
		}
		
		public void Serialize(JsonWriter writer, Single value)
		{
			writer.Write((Single)value);
		}
	}
}
