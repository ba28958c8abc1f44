namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.UInt32>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_UInt32_StaticSerializer : IStaticSerializer<System.Nullable<System.UInt32>>
	{

		private static IStaticSerializer<System.Nullable<System.UInt32>> _instance;

		public static IStaticSerializer<System.Nullable<System.UInt32>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_UInt32_StaticSerializer()); } }

		private NullableOfSystem_UInt32_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.UInt32> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.UInt32> value = new System.Nullable<System.UInt32>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = UInt32.Parse(tmp, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.UInt32>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.UInt32> value) 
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
