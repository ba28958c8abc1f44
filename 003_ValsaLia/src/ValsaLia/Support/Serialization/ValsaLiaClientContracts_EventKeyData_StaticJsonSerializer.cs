/*
 * Reads and writes EventKeyData as a JSON object holding two strings, IV and Key. Names are
 * matched case-insensitively through _propertyMap, and any other property is skipped. A null
 * entity is written as null, and a null IV or Key is left out of the output.
 */
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <remarks />
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<ValsaLia.Client.Contracts.EventKeyData>
	{
		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.EventKeyData> _instance = null;

		/// <summary>
		/// OrdinalIgnoreCase lets "iv", "Iv" and "IV" all map to 0; the capacity of 2 equals the
		/// entry count.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap 
			= new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.OrdinalIgnoreCase)
			{
				{ "IV", 0 }
				, { "KEY", 1 }
			}
		;

		/// <remarks />
		public ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer()
		: base(false)
		{
		}

		/// <remarks />
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.EventKeyData> Instance 
			=> _instance ?? (_instance = new ValsaLia.Support.Serialization.ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer());

		/// <remarks />
		protected override void ReadProperty(ValsaLia.Client.Contracts.EventKeyData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Names absent from the map come back as -1 and go to SkipItem, which still sets
			// overChar for the caller.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
			case 0:
				this.ReadIVValue(entity, reader, out overChar);
				break;

			case 1:
				this.ReadKeyValue(entity, reader, out overChar);
				break;

			default:
				reader.SkipItem(out overChar);
				break;
			}
		}

		private void ReadIVValue(ValsaLia.Client.Contracts.EventKeyData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Both values are read with ReadString and stored as strings, with no further
			// conversion here.
			entity.IV = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadKeyValue(ValsaLia.Client.Contracts.EventKeyData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Key = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <remarks />
		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, ValsaLia.Client.Contracts.EventKeyData entity)
		{
			if (entity != null)
			{
				using (var objectWriter = writer.OpenObject())
				{
					var _value = entity.IV;
					// A null value leaves its property out, so reading this output back never
					// assigns that property.
					if (_value != null)
					{
						objectWriter.WritePropertyName("IV");
						writer.WriteStringValue(_value);
					}
					var _value1 = entity.Key;
					if (_value1 != null)
					{
						objectWriter.WritePropertyName("Key");
						writer.WriteStringValue(_value1);
					}
				}
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
