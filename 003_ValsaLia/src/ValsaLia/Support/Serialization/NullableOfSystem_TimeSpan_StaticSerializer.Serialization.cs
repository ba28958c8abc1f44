namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.TimeSpan>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_TimeSpan_StaticSerializer : IStaticSerializer<System.Nullable<System.TimeSpan>>
	{

		private static IStaticSerializer<System.Nullable<System.TimeSpan>> _instance;

		public static IStaticSerializer<System.Nullable<System.TimeSpan>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_TimeSpan_StaticSerializer()); } }

		private NullableOfSystem_TimeSpan_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.TimeSpan> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.TimeSpan> value = new System.Nullable<System.TimeSpan>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = TimeSpan.Parse(tmp, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.TimeSpan>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.TimeSpan> value) 
		{
			if (value != null)
			{
				writer.WriteStringValue(value.Value.ToString());
			}
			else
			{
				writer.WriteNullValue();
			}
		}

	}
}
