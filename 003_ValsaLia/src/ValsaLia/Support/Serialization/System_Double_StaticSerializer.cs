using System;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0") ]
	internal sealed class System_Double_StaticSerializer : IStaticSerializer<Double>
	{
		private static IStaticSerializer<Double> _instance = null;
		public static IStaticSerializer<Double> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_Double_StaticSerializer());
			}
		}
		
		private System_Double_StaticSerializer()
		{
		}
		
		Object IStaticSerializer.Deserialize( JsonReader reader, Char firstChar, out Char? overChar )
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		
		public Double Deserialize(JsonReader reader, Char firstChar, out Char? overChar)
		{
			return reader.ReadDouble(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, Object value)
		{
			Serialize(writer, (Double)value);
		}
		
		public void Serialize(JsonWriter writer, Double value)
		{
			writer.Write((Double)value);
		}
	}
}
