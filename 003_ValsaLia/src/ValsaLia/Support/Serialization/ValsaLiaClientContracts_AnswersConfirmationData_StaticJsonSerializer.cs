/*
 * Converts AnswersConfirmationData to and from JSON, and is the serializer the response envelope
 * uses for its Data member. String and integer members are read directly with the JsonReader,
 * AnsweredAt goes through a separate custom serializer in both directions, and Errors accepts
 * either a single string or an array of strings. ReadProperty turns each property name into an
 * index through the case-insensitive _propertyMap and calls exactly one reader method, skipping
 * unmapped names. SerializeCore writes the reference-typed members only when they are not null,
 * while AnsweredAt and the integer counters are always written.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using ValsaLiaClientContracts = ValsaLia.Client.Contracts;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer : StaticJsonSerializerBase<ValsaLiaClientContracts.AnswersConfirmationData>
	{
		static IStaticSerializer<ValsaLiaClientContracts.AnswersConfirmationData> _instance;
		static readonly Dictionary<string, int> _propertyMap;
	
		public ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer()
			: base(allowDynamicTypes: false)
		{
		}

		public static IStaticSerializer<ValsaLiaClientContracts.AnswersConfirmationData> Instance
		{
			get { return _instance ?? (_instance = new ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer()); }
		}

		protected override void ReadProperty(ValsaLiaClientContracts.AnswersConfirmationData entity, string propertyName, JsonReader reader, out char? overChar)
		{
			// Unmapped names give -1 and are skipped through SkipItem, so extra properties in the
			// payload do not break the read.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadEventIdValue(entity, reader, out overChar);
					break;
				case 1:
					ReadAnsweredAtValue(entity, reader, out overChar);
					break;
				case 2:
					ReadAnswerBytesReceivedValue(entity, reader, out overChar);
					break;
				case 3:
					ReadEncKeyBytesReceivedValue(entity, reader, out overChar);
					break;
				case 4:
					ReadUserBucketValue(entity, reader, out overChar);
					break;
				case 5:
					ReadCampaignIdValue(entity, reader, out overChar);
					break;
				case 6:
					ReadErrorsValue(entity, reader, out overChar);
					break;
				case 7:
					ReadPollsAnsweredValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadEventIdValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			entity.EventId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadAnsweredAtValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			// Reading and writing AnsweredAt both use the same custom serializer instance, which
			// keeps its input and output formats in step.
			entity.AnsweredAt = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadAnswerBytesReceivedValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			entity.AnswerBytesReceived = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadEncKeyBytesReceivedValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			entity.EncKeyBytesReceived = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadUserBucketValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			entity.UserBucket = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadCampaignIdValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			entity.CampaignId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadErrorsValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			// OpenCollection reports whether the value is a bare value or an array; any other
			// result leaves Errors as it was before the read.
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == JsonReaderExtension.CollectionType.Value)
			{
				var entityCollection = new List<string>();
				var item = default(string);

				// A bare value is read starting from the character OpenCollection already
				// consumed, so an input of "timeout" becomes the one-element array ["timeout"].
				item = reader.ReadString(overChar.Value, out overChar);
				entityCollection.Add(item);
				entity.Errors = entityCollection.ToArray();
			}
			else if (collectionType == JsonReaderExtension.CollectionType.Collection)
			{
				var entityCollection = new List<string>();
				var item = default(string);

				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					// Each pass reuses the look-ahead character when MoveToNextCollectionItem left
					// one, otherwise it reads the next non-whitespace character; an empty JSON
					// array ends with a zero-length Errors array, not null.
					item = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					entityCollection.Add(item);
				}
				entity.Errors = entityCollection.ToArray();
			}
		}

		private void ReadPollsAnsweredValue(ValsaLiaClientContracts.AnswersConfirmationData entity, JsonReader reader, out char? overChar)
		{
			entity.PollsAnswered = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, ValsaLiaClientContracts.AnswersConfirmationData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var entity_EventId = entity.EventId;
				// Null strings are omitted, so reading the output back leaves those members at
				// their default.
				if (entity_EventId != null)
				{
					jsonObjectWriter.WritePropertyName("EventId");
					writer.WriteStringValue(entity_EventId);
				}
				
				var entity_AnsweredAt = entity.AnsweredAt;
				// AnsweredAt has no null check and is always written, as are the three integer
				// counters that follow.
				jsonObjectWriter.WritePropertyName("AnsweredAt");
				UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, entity_AnsweredAt);
				jsonObjectWriter.WritePropertyName("AnswerBytesReceived");
				writer.Write(entity.AnswerBytesReceived);
				jsonObjectWriter.WritePropertyName("EncKeyBytesReceived");
				writer.Write(entity.EncKeyBytesReceived);
				jsonObjectWriter.WritePropertyName("UserBucket");
				writer.Write(entity.UserBucket);
				var entity_CampaignId = entity.CampaignId;
				if (entity_CampaignId != null)
				{
					jsonObjectWriter.WritePropertyName("CampaignId");
					writer.WriteStringValue(entity_CampaignId);
				}
				
				var entity_Errors = entity.Errors;
				if (entity_Errors != null)
				{
					jsonObjectWriter.WritePropertyName("Errors");
					// The array is written by hand: the first element has no separator and each
					// later one is preceded by a comma, so for "a" and "b" the writes are '[',
					// "a", ',', "b", ']', and an empty array gives [].
					writer.Write('[');
					var enumerator = entity_Errors.GetEnumerator();
					if (enumerator.MoveNext())
					{
						writer.WriteStringValue((string)enumerator.Current);
					}
					while (enumerator.MoveNext())
					{
						writer.Write(',');
						writer.WriteStringValue((string)enumerator.Current);
					}
					writer.Write(']');
				}
				
				jsonObjectWriter.WritePropertyName("PollsAnswered");
				writer.Write(entity.PollsAnswered);
			}
		}

		static ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer()
		{
			_instance = null;
		
			// Capacity 8 matches the eight names; indexes 0 to 7 must stay aligned with the case
			// labels in ReadProperty, and a name repeated ignoring case would throw on Add.
			var map = new Dictionary<string, int>(8, StringComparer.OrdinalIgnoreCase);
			map.Add("EVENTID", 0);
			map.Add("ANSWEREDAT", 1);
			map.Add("ANSWERBYTESRECEIVED", 2);
			map.Add("ENCKEYBYTESRECEIVED", 3);
			map.Add("USERBUCKET", 4);
			map.Add("CAMPAIGNID", 5);
			map.Add("ERRORS", 6);
			map.Add("POLLSANSWERED", 7);
			_propertyMap = map;
		}
	}
}
