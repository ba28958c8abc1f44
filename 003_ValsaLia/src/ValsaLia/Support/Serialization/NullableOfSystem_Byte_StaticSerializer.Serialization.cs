namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.Byte>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_Byte_StaticSerializer : IStaticSerializer<System.Nullable<System.Byte>>
	{

		private static IStaticSerializer<System.Nullable<System.Byte>> _instance;

		public static IStaticSerializer<System.Nullable<System.Byte>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_Byte_StaticSerializer()); } }

		private NullableOfSystem_Byte_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.Byte> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.Byte> value = new System.Nullable<System.Byte>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = Byte.Parse(tmp, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.Byte>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.Byte> value) 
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
