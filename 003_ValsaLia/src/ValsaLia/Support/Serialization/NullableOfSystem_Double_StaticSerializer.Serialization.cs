namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.Double>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_Double_StaticSerializer : IStaticSerializer<System.Nullable<System.Double>>
	{

		private static IStaticSerializer<System.Nullable<System.Double>> _instance;

		public static IStaticSerializer<System.Nullable<System.Double>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_Double_StaticSerializer()); } }

		private NullableOfSystem_Double_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.Double> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.Double> value = new System.Nullable<System.Double>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = Double.Parse(tmp, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.Double>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.Double> value) 
		{
			if (value != null)
			{
				writer.Write(value.Value);
			}
			else
			{
				writer.WriteNullValue();
			}
		}

	}
}
