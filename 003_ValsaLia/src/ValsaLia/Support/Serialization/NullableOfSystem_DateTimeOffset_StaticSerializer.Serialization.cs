namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.DateTimeOffset>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_DateTimeOffset_StaticSerializer : IStaticSerializer<System.Nullable<System.DateTimeOffset>>
	{

		private static IStaticSerializer<System.Nullable<System.DateTimeOffset>> _instance;

		public static IStaticSerializer<System.Nullable<System.DateTimeOffset>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_DateTimeOffset_StaticSerializer()); } }

		private NullableOfSystem_DateTimeOffset_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.DateTimeOffset> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.DateTimeOffset> value = new System.Nullable<System.DateTimeOffset>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = DateTimeOffset.Parse(tmp, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.DateTimeOffset>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.DateTimeOffset> value) 
		{
			if (value != null)
			{
				writer.WriteStringValue(value.Value.ToString("o", CultureInfo.InvariantCulture));
			}
			else
			{
				writer.WriteNullValue();
			}
		}

	}
}
