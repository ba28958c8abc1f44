using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Umbrella;
using Umbrella.Web.Serialization;
using Umbrella.Web.Serialization.Json;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support.Serialization
{
#pragma warning disable 1591 // Disable "Missing XML comment for publicly visible type or member"

	#region Entities.EventManifest StaticJsonSerializer

	[System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaEntities_EventManifest_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Entities.EventManifest>
	{
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "EVENTID", 0 },
			{ "MAINMSG", 1 },
			{ "ACTIVATIONMSG", 2 },
			{ "ACTIVATIONCTA", 3 },
			{ "ACTIVATIONCTAURL", 4 },
			{ "POLLS", 5 },
		};

		public ValsaLiaEntities_EventManifest_StaticJsonSerializer()
			: base(false)
		{
		}

		public static IStaticSerializer<global::ValsaLia.Entities.EventManifest> Instance => _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaEntities_EventManifest_StaticJsonSerializer());
		private static IStaticSerializer<global::ValsaLia.Entities.EventManifest> _instance;
		
		protected override void ReadProperty(global::ValsaLia.Entities.EventManifest entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadEventIdValue(entity, reader, out overChar); return;
				case 1: ReadMainMsgValue(entity, reader, out overChar); return;
				case 2: ReadActivationMsgValue(entity, reader, out overChar); return;
				case 3: ReadActivationCtaValue(entity, reader, out overChar); return;
				case 4: ReadActivationCtaUrlValue(entity, reader, out overChar); return;
				case 5: ReadPollsValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}
		private void ReadEventIdValue(global::ValsaLia.Entities.EventManifest entity, JsonReader reader, out char? overChar)
		{
			entity.EventId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadMainMsgValue(global::ValsaLia.Entities.EventManifest entity, JsonReader reader, out char? overChar)
		{
			entity.MainMsg = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadActivationMsgValue(global::ValsaLia.Entities.EventManifest entity, JsonReader reader, out char? overChar)
		{
			entity.ActivationMsg = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadActivationCtaValue(global::ValsaLia.Entities.EventManifest entity, JsonReader reader, out char? overChar)
		{
			entity.ActivationCta = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadActivationCtaUrlValue(global::ValsaLia.Entities.EventManifest entity, JsonReader reader, out char? overChar)
		{
			var ActivationCtaUrl = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (!string.IsNullOrEmpty(ActivationCtaUrl))
			{
				entity.ActivationCtaUrl = new Uri(ActivationCtaUrl, UriKind.RelativeOrAbsolute);
			}
		}
		private void ReadPollsValue(global::ValsaLia.Entities.EventManifest entity, JsonReader reader, out char? overChar)
		{
			var __jsonCollectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (__jsonCollectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem)
			{
				var __collection = new List<global::ValsaLia.Entities.Poll>();

				global::ValsaLia.Entities.Poll _item = null;
				_item = global::ValsaLia.Support.Serialization.ValsaLiaEntities_Poll_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				__collection.Add(_item);
				entity.Polls = __collection.ToArray();
				return;
			}
			
			if (__jsonCollectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.IndeterminateArray)
			{
				var __collection = new List<global::ValsaLia.Entities.Poll>();

				global::ValsaLia.Entities.Poll _item = null;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					_item = global::ValsaLia.Support.Serialization.ValsaLiaEntities_Poll_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					__collection.Add(_item);
				}
				entity.Polls = __collection.ToArray();
				return;
			}
		}

		protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Entities.EventManifest entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
	
			using (var __jsonAggregateWriter = writer.OpenObject())
			{
				if (entity.EventId is string EventId)
				{
					__jsonAggregateWriter.WritePropertyName("EventId");
					writer.WriteStringValue(EventId);
				}
				if (entity.MainMsg is string MainMsg)
				{
					__jsonAggregateWriter.WritePropertyName("MainMsg");
					writer.WriteStringValue(MainMsg);
				}
				if (entity.ActivationMsg is string ActivationMsg)
				{
					__jsonAggregateWriter.WritePropertyName("ActivationMsg");
					writer.WriteStringValue(ActivationMsg);
				}
				if (entity.ActivationCta is string ActivationCta)
				{
					__jsonAggregateWriter.WritePropertyName("ActivationCta");
					writer.WriteStringValue(ActivationCta);
				}
				if (entity.ActivationCtaUrl?.OriginalString is string ActivationCtaUrl)
				{
					__jsonAggregateWriter.WritePropertyName("ActivationCtaUrl");
					writer.WriteStringValue(ActivationCtaUrl);
				}
				if (entity.Polls is global::ValsaLia.Entities.Poll[] Polls)
				{
					__jsonAggregateWriter.WritePropertyName("Polls");
					writer.Write('[');
					var __enumerator = Polls.GetEnumerator();
					if (__enumerator.MoveNext())
					{
						if (__enumerator.Current is global::ValsaLia.Entities.Poll __item)
						{
							global::ValsaLia.Support.Serialization.ValsaLiaEntities_Poll_StaticJsonSerializer.Instance.Serialize(writer, __item);
						}
						else
						{
							writer.WriteNullValue();
						}
					}
					while (__enumerator.MoveNext())
					{
						writer.Write(',');
						if (__enumerator.Current is global::ValsaLia.Entities.Poll __item)
						{
							global::ValsaLia.Support.Serialization.ValsaLiaEntities_Poll_StaticJsonSerializer.Instance.Serialize(writer, __item);
						}
						else
						{
							writer.WriteNullValue();
						}
					}
					writer.Write(']');
				}
			}
		}
	}

	#endregion

#pragma warning restore 1591
}
