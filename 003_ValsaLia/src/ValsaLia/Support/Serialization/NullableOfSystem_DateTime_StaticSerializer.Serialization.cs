namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.DateTime>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_DateTime_StaticSerializer : IStaticSerializer<System.Nullable<System.DateTime>>
	{

		private static IStaticSerializer<System.Nullable<System.DateTime>> _instance;

		public static IStaticSerializer<System.Nullable<System.DateTime>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_DateTime_StaticSerializer()); } }

		private NullableOfSystem_DateTime_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.DateTime> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.DateTime> value = new System.Nullable<System.DateTime>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = DateTime.Parse(tmp, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.DateTime>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.DateTime> value) 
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
