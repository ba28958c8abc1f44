namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.Single>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_Single_StaticSerializer : IStaticSerializer<System.Nullable<System.Single>>
	{

		private static IStaticSerializer<System.Nullable<System.Single>> _instance;

		public static IStaticSerializer<System.Nullable<System.Single>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_Single_StaticSerializer()); } }

		private NullableOfSystem_Single_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.Single> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.Single> value = new System.Nullable<System.Single>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = Single.Parse(tmp, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.Single>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.Single> value) 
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
