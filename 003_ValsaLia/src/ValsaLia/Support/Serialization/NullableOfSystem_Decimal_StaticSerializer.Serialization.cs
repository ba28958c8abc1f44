namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.Decimal>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_Decimal_StaticSerializer : IStaticSerializer<System.Nullable<System.Decimal>>
	{

		private static IStaticSerializer<System.Nullable<System.Decimal>> _instance;

		public static IStaticSerializer<System.Nullable<System.Decimal>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_Decimal_StaticSerializer()); } }

		private NullableOfSystem_Decimal_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.Decimal> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.Decimal> value = new System.Nullable<System.Decimal>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = Decimal.Parse(tmp, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.Decimal>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.Decimal> value) 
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
