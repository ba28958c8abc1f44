using velneNex.Umbrella.Extensions;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using ValsaLia.Client.Contracts;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <summary>
	/// Static Serializer for <see cref="ResponseData{EventKeyData}"/>.
	/// </summary>
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer : StaticJsonSerializerBase<ResponseData<EventKeyData>>
	{
		private static IStaticSerializer<ResponseData<EventKeyData>> _instance = null;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(2, System.StringComparer.OrdinalIgnoreCase)
		{
			{ "STATUS", 0 },
			{ "DATA", 1 }
		};

		/// <summary>
		/// gets the static instance of the ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer serializer.
		/// </summary>
		public static IStaticSerializer<ResponseData<EventKeyData>> Instance
		{
			get { return _instance ?? (_instance = new ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer()); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer"/> class with Polymorphic serialization disallowed.
		/// </summary>
		/// <remarks>Polymorphic serialization disallowed by default, because we do not expect to serialize entity instances of derived types.</remarks>
		public ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer()
			: base(false)
		{
		}

		/// <summary>
		/// Reads one property from the JSON text.
		/// </summary>
		/// <param name="entity">The object to read.  It is guaranteed to be non-null.</param>
		/// <param name="propertyName">Name of the property to read.</param>
		/// <param name="reader">The reader from which to read the JSON.</param>
		/// <param name="overChar">Receives the next non-whitespace never-consumed character.  As a time saving measure, this character should be given to the Deserialize for the next non-null, non-string, non-scalar property.</param>
		protected override void ReadProperty(ResponseData<EventKeyData> entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadStatusValue(entity, reader, out overChar); return;
				case 1: ReadDataValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}

		/// <summary>
		/// Reads the value of the Status property from the JSON text.
		/// </summary>
		private void ReadStatusValue(ResponseData<EventKeyData> entity, JsonReader reader, out char? overChar)
		{
			entity.Status = ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Reads the value of the Data property from the JSON text.
		/// </summary>
		private void ReadDataValue(ResponseData<EventKeyData> entity, JsonReader reader, out char? overChar)
		{
			entity.Data = ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Serialize the object to a JSON Writer.
		/// </summary>
		/// <param name="writer">The JsonWriter being written to.</param>
		/// <param name="entity">The entity to be written.  It will NOT be null, and TrySerialize will not pass it off to another more derived serializer.</param>
		protected override void SerializeCore(JsonWriter writer, ResponseData<EventKeyData> entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var obj = writer.OpenObject())
			{
				var status = entity.Status;
				if (status != null)
				{
					obj.WritePropertyName("Status");
					ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, status);
				}
				var data = entity.Data;
				if (data != null)
				{
					obj.WritePropertyName("Data");
					ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance.Serialize(writer, data);
				}
			}
		}
	}
}
