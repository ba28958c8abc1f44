/*
 * Converts EventData to and from a flat JSON object of six string properties and three timestamps.
 * Incoming property names go through the case-insensitive _propertyMap to one reader per property.
 * Strings are read directly, while PublishAt, PublishKeyAt and ScheduleDate are each handed to the
 * shared timestamp serializer. Writing emits the properties in a fixed order, leaving out null
 * strings but always including the three timestamps.
 */
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <remarks />
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_EventData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<ValsaLia.Client.Contracts.EventData>
	{
		/// <summary>
		/// Holds the serializer created on the first read of Instance; later reads return the same
		/// object.
		/// </summary>
		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.EventData> _instance = null;

		/// <summary>
		/// The nine entries match the capacity and the case numbers 0 to 8 in ReadProperty;
		/// "eventUrl" matches "EVENTURL" because of the OrdinalIgnoreCase comparer.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap 
			= new global::System.Collections.Generic.Dictionary<string, int>(9, global::System.StringComparer.OrdinalIgnoreCase)
			{
				{ "EVENTID", 0 }
				, { "SPONSORNAME", 1 }
				, { "SPONSORDESCRIPTION", 2 }
				, { "SPONSORBANNER", 3 }
				, { "SPONSORLOGO", 4 }
				, { "PUBLISHAT", 5 }
				, { "PUBLISHKEYAT", 6 }
				, { "SCHEDULEDATE", 7 }
				, { "EVENTURL", 8 }
			}
		;

		/// <remarks />
		public ValsaLiaClientContracts_EventData_StaticJsonSerializer()
		: base(false)
		{
		}

		/// <remarks />
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.EventData> Instance 
			=> _instance ?? (_instance = new ValsaLia.Support.Serialization.ValsaLiaClientContracts_EventData_StaticJsonSerializer());

		/// <remarks />
		protected override void ReadProperty(ValsaLia.Client.Contracts.EventData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Missing names give -1 and reach the default branch; "scheduleDate" gives 7 and is
			// parsed as a timestamp.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
			case 0:
				this.ReadEventIdValue(entity, reader, out overChar);
				break;

			case 1:
				this.ReadSponsorNameValue(entity, reader, out overChar);
				break;

			case 2:
				this.ReadSponsorDescriptionValue(entity, reader, out overChar);
				break;

			case 3:
				this.ReadSponsorBannerValue(entity, reader, out overChar);
				break;

			case 4:
				this.ReadSponsorLogoValue(entity, reader, out overChar);
				break;

			case 5:
				this.ReadPublishAtValue(entity, reader, out overChar);
				break;

			case 6:
				this.ReadPublishKeyAtValue(entity, reader, out overChar);
				break;

			case 7:
				this.ReadScheduleDateValue(entity, reader, out overChar);
				break;

			case 8:
				this.ReadEventUrlValue(entity, reader, out overChar);
				break;

			default:
				// Unknown properties are skipped, including any name that differs from these nine
				// by more than letter case.
				reader.SkipItem(out overChar);
				break;
			}
		}

		private void ReadEventIdValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Each string reader passes the first non-whitespace character of the value to
			// ReadString and hands back through overChar whatever was read past the value.
			entity.EventId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadSponsorNameValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SponsorName = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadSponsorDescriptionValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SponsorDescription = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadSponsorBannerValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SponsorBanner = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadSponsorLogoValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SponsorLogo = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadPublishAtValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Timestamp fields are delegated to one shared serializer instance, which the other
			// serializers here also use for their timestamps.
			entity.PublishAt = global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadPublishKeyAtValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.PublishKeyAt = global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadScheduleDateValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.ScheduleDate = global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadEventUrlValue(ValsaLia.Client.Contracts.EventData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.EventUrl = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <remarks />
		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, ValsaLia.Client.Contracts.EventData entity)
		{
			// A null entity is written as the JSON literal null.
			if (entity != null)
			{
				using (var objectWriter = writer.OpenObject())
				{
					var _value = entity.EventId;
					// Each string property is written only when it is non-null, so the reader sees
					// a null string and an absent property the same way.
					if (_value != null)
					{
						objectWriter.WritePropertyName("EventId");
						writer.WriteStringValue(_value);
					}
					var _value1 = entity.SponsorName;
					if (_value1 != null)
					{
						objectWriter.WritePropertyName("SponsorName");
						writer.WriteStringValue(_value1);
					}
					var _value2 = entity.SponsorDescription;
					if (_value2 != null)
					{
						objectWriter.WritePropertyName("SponsorDescription");
						writer.WriteStringValue(_value2);
					}
					var _value3 = entity.SponsorBanner;
					if (_value3 != null)
					{
						objectWriter.WritePropertyName("SponsorBanner");
						writer.WriteStringValue(_value3);
					}
					var _value4 = entity.SponsorLogo;
					if (_value4 != null)
					{
						objectWriter.WritePropertyName("SponsorLogo");
						writer.WriteStringValue(_value4);
					}
					// The three timestamps are written without a null check, so PublishAt,
					// PublishKeyAt and ScheduleDate always appear in the output, even when every
					// string is null.
					var _value5 = entity.PublishAt;
					objectWriter.WritePropertyName("PublishAt");
					global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, _value5);
					var _value6 = entity.PublishKeyAt;
					objectWriter.WritePropertyName("PublishKeyAt");
					global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, _value6);
					var _value7 = entity.ScheduleDate;
					objectWriter.WritePropertyName("ScheduleDate");
					global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, _value7);
					// EventUrl comes last in the output, but reading accepts properties in any
					// order because ReadProperty dispatches by name.
					var _value8 = entity.EventUrl;
					if (_value8 != null)
					{
						objectWriter.WritePropertyName("EventUrl");
						writer.WriteStringValue(_value8);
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
