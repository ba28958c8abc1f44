namespace ValsaLia.Support.Serialization 
{ 
	using System;
	using System.Globalization;
#if NETFX_CORE
#endif
	using Umbrella.Web.Serialization.Json;
	using IJsonMetadata = Umbrella.Web.Serialization.Json.IJsonMetadata;

	// Static serializer for System.Nullable<T:System.Boolean>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class NullableOfSystem_Boolean_StaticSerializer : IStaticSerializer<System.Nullable<System.Boolean>>
	{

		private static IStaticSerializer<System.Nullable<System.Boolean>> _instance;

		public static IStaticSerializer<System.Nullable<System.Boolean>> Instance { get { return _instance ?? (_instance = new NullableOfSystem_Boolean_StaticSerializer()); } }

		private NullableOfSystem_Boolean_StaticSerializer() : base() { }

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}

		public System.Nullable<System.Boolean> Deserialize(JsonReader reader, char firstChar, out char? overChar) 
		{
			System.Nullable<System.Boolean> value = new System.Nullable<System.Boolean>();

			var tmp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(tmp))
			{
				value = Boolean.Parse(tmp);
			}
			return value;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, (System.Nullable<System.Boolean>)value);
		}

		public void Serialize(JsonWriter writer, System.Nullable<System.Boolean> value) 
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
