/*
 * Reads and writes the JSON envelope of ResponseData<AnswersConfirmationData>, whose two members,
 * Status and Data, are each passed to the serializer for their own type defined alongside. On
 * read, ReadProperty looks up each incoming property name in the case-insensitive _propertyMap and
 * calls one per-property reader, skipping names it does not know. On write, SerializeCore emits an
 * object containing only the members that are not null. One shared instance is created on the
 * first access to Instance and reused after that.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using ValsaLiaClientContracts = ValsaLia.Client.Contracts;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer : StaticJsonSerializerBase<ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData>>
	{
		static IStaticSerializer<ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData>> _instance;
		/// <summary>
		/// Name-to-index table filled once by the static constructor; every index here must match a
		/// case label in ReadProperty, or that property is routed to the wrong reader.
		/// </summary>
		static readonly Dictionary<string, int> _propertyMap;
	
		public ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer()
			: base(allowDynamicTypes: false)
		{
		}

		public static IStaticSerializer<ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData>> Instance
		{
			get { return _instance ?? (_instance = new ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer()); }
		}

		protected override void ReadProperty(ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData> entity, string propertyName, JsonReader reader, out char? overChar)
		{
			// Names absent from the map yield -1 and fall to the default branch, so an unexpected
			// property such as "Extra" is skipped instead of stopping the read.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadStatusValue(entity, reader, out overChar);
					break;
				case 1:
					ReadDataValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadStatusValue(ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData> entity, JsonReader reader, out char? overChar)
		{
			// The first non-whitespace character of the value is consumed here and handed over, so
			// the nested serializer starts at the value's opening character; overChar returns any
			// character it read past the end of the value.
			entity.Status = ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadDataValue(ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData> entity, JsonReader reader, out char? overChar)
		{
			entity.Data = ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, ValsaLiaClientContracts.ResponseData<ValsaLiaClientContracts.AnswersConfirmationData> entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var entity_Status = entity.Status;
				// A null Status or Data is left out of the object entirely rather than written as
				// JSON null.
				if (entity_Status != null)
				{
					jsonObjectWriter.WritePropertyName("Status");
					ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, entity_Status);
				}
				
				var entity_Data = entity.Data;
				if (entity_Data != null)
				{
					jsonObjectWriter.WritePropertyName("Data");
					ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance.Serialize(writer, entity_Data);
				}
			}
		}

		static ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer()
		{
			_instance = null;
		
			// The keys are upper case, but OrdinalIgnoreCase makes "Status", "status" and "STATUS"
			// all resolve to 0; adding two names that are equal ignoring case would throw here.
			var map = new Dictionary<string, int>(2, StringComparer.OrdinalIgnoreCase);
			map.Add("STATUS", 0);
			map.Add("DATA", 1);
			_propertyMap = map;
		}
	}
}
