/*
 * Converts ResponseStatusData, the Status member of the response envelope, to and from JSON as an
 * integer Code plus two strings, Message and Error. Property names are looked up
 * case-insensitively, and names not in the map are skipped. On write, Code is always emitted,
 * while Message and Error are left out when null.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using ValsaLiaClientContracts = ValsaLia.Client.Contracts;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer : StaticJsonSerializerBase<ValsaLiaClientContracts.ResponseStatusData>
	{
		static IStaticSerializer<ValsaLiaClientContracts.ResponseStatusData> _instance;
		static readonly Dictionary<string, int> _propertyMap;
	
		public ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer()
			: base(allowDynamicTypes: false)
		{
		}

		public static IStaticSerializer<ValsaLiaClientContracts.ResponseStatusData> Instance
		{
			get { return _instance ?? (_instance = new ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer()); }
		}

		protected override void ReadProperty(ValsaLiaClientContracts.ResponseStatusData entity, string propertyName, JsonReader reader, out char? overChar)
		{
			// A name not in the map gives -1, so the value is skipped and the rest of the object
			// is still read.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadCodeValue(entity, reader, out overChar);
					break;
				case 1:
					ReadMessageValue(entity, reader, out overChar);
					break;
				case 2:
					ReadErrorValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadCodeValue(ValsaLiaClientContracts.ResponseStatusData entity, JsonReader reader, out char? overChar)
		{
			entity.Code = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadMessageValue(ValsaLiaClientContracts.ResponseStatusData entity, JsonReader reader, out char? overChar)
		{
			entity.Message = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadErrorValue(ValsaLiaClientContracts.ResponseStatusData entity, JsonReader reader, out char? overChar)
		{
			entity.Error = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, ValsaLiaClientContracts.ResponseStatusData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			
			using (var jsonObjectWriter = writer.OpenObject())
			{
				// Code is written without a null check, so every serialized status carries it,
				// even when the read left it at its default.
				jsonObjectWriter.WritePropertyName("Code");
				writer.Write(entity.Code);
				var entity_Message = entity.Message;
				if (entity_Message != null)
				{
					jsonObjectWriter.WritePropertyName("Message");
					writer.WriteStringValue(entity_Message);
				}
				
				var entity_Error = entity.Error;
				// A null Error is omitted, so a status carrying only Code and Message serializes
				// to two properties.
				if (entity_Error != null)
				{
					jsonObjectWriter.WritePropertyName("Error");
					writer.WriteStringValue(entity_Error);
				}
			}
		}

		static ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer()
		{
			_instance = null;
		
			// Capacity 3 matches the three names; "code", "Code" and "CODE" all resolve to 0, and
			// each index must match a case label in ReadProperty.
			var map = new Dictionary<string, int>(3, StringComparer.OrdinalIgnoreCase);
			map.Add("CODE", 0);
			map.Add("MESSAGE", 1);
			map.Add("ERROR", 2);
			_propertyMap = map;
		}
	}
}
