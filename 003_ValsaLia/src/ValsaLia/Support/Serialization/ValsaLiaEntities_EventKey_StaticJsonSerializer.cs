/*
 * Converts EventKey to and from JSON as an object with two optional strings, IV and Key. Reading
 * maps each property name case-insensitively to one of the two readers and skips any other name.
 * Writing omits either member when it is null, so an EventKey with both members null becomes {}.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using ValsaLiaEntities = ValsaLia.Entities;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaEntities_EventKey_StaticJsonSerializer : StaticJsonSerializerBase<ValsaLiaEntities.EventKey>
	{
		static IStaticSerializer<ValsaLiaEntities.EventKey> _instance;
		static readonly Dictionary<string, int> _propertyMap;
	
		public ValsaLiaEntities_EventKey_StaticJsonSerializer()
			: base(allowDynamicTypes: false)
		{
		}

		public static IStaticSerializer<ValsaLiaEntities.EventKey> Instance
		{
			get { return _instance ?? (_instance = new ValsaLiaEntities_EventKey_StaticJsonSerializer()); }
		}

		protected override void ReadProperty(ValsaLiaEntities.EventKey entity, string propertyName, JsonReader reader, out char? overChar)
		{
			// Unknown names map to -1 and their values are skipped, leaving IV and Key untouched
			// unless their own properties appear.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadIVValue(entity, reader, out overChar);
					break;
				case 1:
					ReadKeyValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadIVValue(ValsaLiaEntities.EventKey entity, JsonReader reader, out char? overChar)
		{
			entity.IV = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadKeyValue(ValsaLiaEntities.EventKey entity, JsonReader reader, out char? overChar)
		{
			entity.Key = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, ValsaLiaEntities.EventKey entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var entity_IV = entity.IV;
				// Each string is written only when not null, so reading the output back reproduces
				// the same null members.
				if (entity_IV != null)
				{
					jsonObjectWriter.WritePropertyName("IV");
					writer.WriteStringValue(entity_IV);
				}
				
				var entity_Key = entity.Key;
				if (entity_Key != null)
				{
					jsonObjectWriter.WritePropertyName("Key");
					writer.WriteStringValue(entity_Key);
				}
			}
		}

		static ValsaLiaEntities_EventKey_StaticJsonSerializer()
		{
			_instance = null;
		
			// OrdinalIgnoreCase lets "iv" or "Iv" resolve to 0 as well; each index must stay
			// aligned with a case label in ReadProperty.
			var map = new Dictionary<string, int>(2, StringComparer.OrdinalIgnoreCase);
			map.Add("IV", 0);
			map.Add("KEY", 1);
			_propertyMap = map;
		}
	}
}
