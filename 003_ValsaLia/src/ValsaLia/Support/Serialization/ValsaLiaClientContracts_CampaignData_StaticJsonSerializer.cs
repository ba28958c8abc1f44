using System;
using System.CodeDom.Compiler;
using Windows.Foundation;
using Android.OS;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_CampaignData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.CampaignData>
	{
    
    		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.CampaignData> _instance;
    
    		static private readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(5, StringComparer.OrdinalIgnoreCase) { 
    
    			{ "SERIES",  0 }, 
    			{ "PUBLISHAT",  1 }, 
    			{ "CAMPAIGNID",  2 }, 
    			{ "EXPIRESAT",  3 }, 
    			{ "EVENTS",  4 }
    		};
    
        public ValsaLiaClientContracts_CampaignData_StaticJsonSerializer()
    			: base(false)
    		{
    		}
    
    		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.CampaignData> Instance
    		{
    			get
    			{
    				return _instance ?? (_instance = new ValsaLiaClientContracts_CampaignData_StaticJsonSerializer());
    			}
    		}
    
    		protected override void ReadProperty(global::ValsaLia.Client.Contracts.CampaignData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
    			{
    				case 0:
    					ReadSeriesValue(entity, reader, out overChar);
    					break;
    				case 1:
    					ReadPublishAtValue(entity, reader, out overChar);
    					break;
    				case 2:
    					ReadCampaignIdValue(entity, reader, out overChar);
    					break;
    				case 3:
    					ReadExpiresAtValue(entity, reader, out overChar);
    					break;
    				case 4:
    					ReadEventsValue(entity, reader, out overChar);
    					break;
    				default:
    					reader.SkipItem(out overChar);
    					break;
    			}
    		}
    
        private void ReadSeriesValue(global::ValsaLia.Client.Contracts.CampaignData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.Series) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadPublishAtValue(global::ValsaLia.Client.Contracts.CampaignData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.PublishAt) = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadCampaignIdValue(global::ValsaLia.Client.Contracts.CampaignData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.CampaignId) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadExpiresAtValue(global::ValsaLia.Client.Contracts.CampaignData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.ExpiresAt) = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadEventsValue(global::ValsaLia.Client.Contracts.CampaignData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
    			if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.ArrayWithDeclaredCount)
    			{
    				global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.EventData> t_entityEventsArray = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.EventData>();
    				global::ValsaLia.Client.Contracts.EventData arrayValue = default(global::ValsaLia.Client.Contracts.EventData);
    
    				arrayValue = ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
    				t_entityEventsArray.Add(arrayValue);
    (entity.Events) = t_entityEventsArray.ToArray();
    			}
    			else if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.OpenArray)
    			{
    				global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.EventData> t_entityEventsArray = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.EventData>();
    				global::ValsaLia.Client.Contracts.EventData arrayValue = default(global::ValsaLia.Client.Contracts.EventData);
    
    				while (reader.MoveToNextCollectionItem(ref overChar))
    				{
    					arrayValue = ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
    					t_entityEventsArray.Add(arrayValue);
    				}
    (entity.Events) = t_entityEventsArray.ToArray();
    			}
    		}
    
    		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.CampaignData entity)
    		{
    			if (entity == null)
    			{
    				writer.WriteNullValue();
    				return;
    			}
    			using (var propertyWriter = writer.OpenObject())
    			{
    				if (entity.Series != null)
    				{
    					propertyWriter.WritePropertyName("Series");
    					writer.WriteStringValue(entity.Series);
    				}
    				var t_entityPublishAt = entity.PublishAt;
    				propertyWriter.WritePropertyName("PublishAt");
    				UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, t_entityPublishAt);
    				if (entity.CampaignId != null)
    				{
    					propertyWriter.WritePropertyName("CampaignId");
    					writer.WriteStringValue(entity.CampaignId);
    				}
    				var t_entityExpiresAt = entity.ExpiresAt;
    				propertyWriter.WritePropertyName("ExpiresAt");
    				UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, t_entityExpiresAt);
    				var t_entityEventsArray = entity.Events;
    				if (t_entityEventsArray != null)
    				{
    					propertyWriter.WritePropertyName("Events");
    					writer.Write('[');
    					var t_entityEventsEnumerator = t_entityEventsArray.GetEnumerator();
    					if (t_entityEventsEnumerator.MoveNext())
    					{
    						var arrayValue = (global::ValsaLia.Client.Contracts.EventData)t_entityEventsEnumerator.Current;
    						if (arrayValue == null)
    						{
    							writer.WriteNullValue();
    						}
    						else
    						{
    							ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance.Serialize(writer, arrayValue);
    						}
    						while (t_entityEventsEnumerator.MoveNext())
    						{
    							writer.Write(',');
    							var nextArrayValue = (global::ValsaLia.Client.Contracts.EventData)t_entityEventsEnumerator.Current;
    							if (nextArrayValue == null)
    							{
    								writer.WriteNullValue();
    							}
    							else
    							{
    								ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance.Serialize(writer, nextArrayValue);
    							}
    						}
    					}
    					writer.Write(']');
    				}
    			}
    		}
	}
}
