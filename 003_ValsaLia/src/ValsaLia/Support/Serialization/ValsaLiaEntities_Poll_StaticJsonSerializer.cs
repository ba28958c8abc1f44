using System;
using System.CodeDom.Compiler;
using Windows.Foundation;
using Android.OS;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaEntities_Poll_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Entities.Poll>
	{
    
    		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.Poll> _instance;
    
    		static private readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(9, StringComparer.OrdinalIgnoreCase) { 
    
    			{ "EVENTID",  0 }, 
    			{ "POLLID",  1 }, 
    			{ "CHOICEA",  2 }, 
    			{ "CHOICEB",  3 }, 
    			{ "CHOICEC",  4 }, 
    			{ "CHOICED",  5 }, 
    			{ "CHOICEE",  6 }, 
    			{ "CREATEDAT",  7 }, 
    			{ "QUESTION",  8 }
    		};
    
        public ValsaLiaEntities_Poll_StaticJsonSerializer()
    			: base(false)
    		{
    		}
    
    		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.Poll> Instance
    		{
    			get
    			{
    				return _instance ?? (_instance = new ValsaLiaEntities_Poll_StaticJsonSerializer());
    			}
    		}
    
    		protected override void ReadProperty(global::ValsaLia.Entities.Poll entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
    			{
    				case 0:
    					ReadEventIdValue(entity, reader, out overChar);
    					break;
    				case 1:
    					ReadPollIdValue(entity, reader, out overChar);
    					break;
    				case 2:
    					ReadChoiceAValue(entity, reader, out overChar);
    					break;
    				case 3:
    					ReadChoiceBValue(entity, reader, out overChar);
    					break;
    				case 4:
    					ReadChoiceCValue(entity, reader, out overChar);
    					break;
    				case 5:
    					ReadChoiceDValue(entity, reader, out overChar);
    					break;
    				case 6:
    					ReadChoiceEValue(entity, reader, out overChar);
    					break;
    				case 7:
    					ReadCreatedAtValue(entity, reader, out overChar);
    					break;
    				case 8:
    					ReadQuestionValue(entity, reader, out overChar);
    					break;
    				default:
    					reader.SkipItem(out overChar);
    					break;
    			}
    		}
    
        private void ReadEventIdValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.EventId) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadPollIdValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.PollId) = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadChoiceAValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.ChoiceA) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadChoiceBValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.ChoiceB) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadChoiceCValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.ChoiceC) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadChoiceDValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.ChoiceD) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadChoiceEValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.ChoiceE) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadCreatedAtValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.CreatedAt) = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadQuestionValue(global::ValsaLia.Entities.Poll entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.Question) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.Poll entity)
    		{
    			if (entity == null)
    			{
    				writer.WriteNullValue();
    				return;
    			}
    			using (var propertyWriter = writer.OpenObject())
    			{
    				if (entity.EventId != null)
    				{
    					propertyWriter.WritePropertyName("EventId");
    					writer.WriteStringValue(entity.EventId);
    				}
    				propertyWriter.WritePropertyName("PollId");
    				writer.Write((long)entity.PollId);
    				if (entity.ChoiceA != null)
    				{
    					propertyWriter.WritePropertyName("ChoiceA");
    					writer.WriteStringValue(entity.ChoiceA);
    				}
    				if (entity.ChoiceB != null)
    				{
    					propertyWriter.WritePropertyName("ChoiceB");
    					writer.WriteStringValue(entity.ChoiceB);
    				}
    				if (entity.ChoiceC != null)
    				{
    					propertyWriter.WritePropertyName("ChoiceC");
    					writer.WriteStringValue(entity.ChoiceC);
    				}
    				if (entity.ChoiceD != null)
    				{
    					propertyWriter.WritePropertyName("ChoiceD");
    					writer.WriteStringValue(entity.ChoiceD);
    				}
    				if (entity.ChoiceE != null)
    				{
    					propertyWriter.WritePropertyName("ChoiceE");
    					writer.WriteStringValue(entity.ChoiceE);
    				}
    				var t_entityCreatedAt = entity.CreatedAt;
    				propertyWriter.WritePropertyName("CreatedAt");
    				UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, t_entityCreatedAt);
    				if (entity.Question != null)
    				{
    					propertyWriter.WritePropertyName("Question");
    					writer.WriteStringValue(entity.Question);
    				}
    			}
    		}
	}
}
