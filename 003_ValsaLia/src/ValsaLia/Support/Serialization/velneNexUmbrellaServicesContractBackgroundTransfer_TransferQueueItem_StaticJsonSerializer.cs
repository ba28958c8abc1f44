using System;
using System.Collections.Generic;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public sealed class velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer : StaticJsonSerializerBase<velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem>
	{
		public velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer() : base(false)
		{
		}
		
		private static IStaticSerializer<velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem> _instance	= null;
		public static IStaticSerializer<velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem> Instance
		{
			get
			{
				return _instance ?? (_instance = new velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer());
			}
		}
		
		protected override void ReadProperty(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, String propertyName, JsonReader reader, out Char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadIdValue(entity, reader, out overChar);
					break;
				case 1:
					ReadSourceUriValue(entity, reader, out overChar);
					break;
				case 2:
					ReadDestinationUriValue(entity, reader, out overChar);
					break;
				case 3:
					ReadEnqueueDateValue(entity, reader, out overChar);
					break;
				case 4:
					ReadLastUpdateDateValue(entity, reader, out overChar);
					break;
				case 5:
					ReadMethodValue(entity, reader, out overChar);
					break;
				case 6:
					ReadExtraDataValue(entity, reader, out overChar);
					break;
				case 7:
					ReadTransferPreferenceValue(entity, reader, out overChar);
					break;
				case 8:
					ReadHeadersValue(entity, reader, out overChar);
					break;
				case 9:
					ReadPriorityValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}
		
		private void ReadIdValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		
		private void ReadSourceUriValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			entity.SourceUri = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		
		private void ReadDestinationUriValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			entity.DestinationUri = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		
		private void ReadEnqueueDateValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			var s = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.EnqueueDate = DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}
		
		private void ReadLastUpdateDateValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			var s = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (!String.IsNullOrWhiteSpace(s))
			{
				entity.LastUpdateDate = DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		private void ReadMethodValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			entity.Method = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		
		private void ReadExtraDataValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				var value = new Dictionary<String, String>();
				String itemName = null;
				while (reader.MoveToNextProperty(ref overChar, ref itemName))
				{
					value[itemName] = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
				}
				entity.ExtraData = value;
			}
		}
		
		private void ReadTransferPreferenceValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			var s = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.TransferPreference = velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticConverter.FromString(s);
		}
		
		private void ReadHeadersValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				var value = new Dictionary<String, String>();
				String itemName = null;
				while (reader.MoveToNextProperty(ref overChar, ref itemName))
				{
					value[itemName] = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
				}
				entity.Headers = value;
			}
		}
		
		private void ReadPriorityValue(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity, JsonReader reader, out Char? overChar)
		{
			var s = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.Priority = velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter.FromString(s);
		}
		
		protected override void SerializeCore(JsonWriter writer, velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var jsonWriter = writer.OpenObject())
			{
				var itemValueId = entity.Id;
				if( itemValueId != null )
				{
					jsonWriter.WritePropertyName("Id");
					writer.WriteStringValue(itemValueId);
				}
				
				var itemValueSourceUri = entity.SourceUri;
				if( itemValueSourceUri != null )
				{
					jsonWriter.WritePropertyName("SourceUri");
					writer.WriteStringValue(itemValueSourceUri);
				}
				
				var itemValueDestinationUri = entity.DestinationUri;
				if( itemValueDestinationUri != null )
				{
					jsonWriter.WritePropertyName("DestinationUri");
					writer.WriteStringValue(itemValueDestinationUri);
				}
				
				var itemValueEnqueueDate = entity.EnqueueDate.ToString(System.Globalization.CultureInfo.InvariantCulture);
				if( itemValueEnqueueDate != null )
				{
					jsonWriter.WritePropertyName("EnqueueDate");
					writer.WriteStringValue(itemValueEnqueueDate);
				}
				
				var itemValueLastUpdateDate = entity.LastUpdateDate;
				if( itemValueLastUpdateDate != null )
				{
					var s = itemValueLastUpdateDate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if( s != null )
					{
						jsonWriter.WritePropertyName("LastUpdateDate");
						writer.WriteStringValue(s);
					}
				}
				
				var itemValueMethod = entity.Method;
				if( itemValueMethod != null )
				{
					jsonWriter.WritePropertyName("Method");
					writer.WriteStringValue(itemValueMethod);
				}
				
				var itemValueExtraData = entity.ExtraData;
				if( itemValueExtraData != null )
				{
					jsonWriter.WritePropertyName("ExtraData");
					var t = itemValueExtraData;
					writer.Write('{');
					using (var e = t.GetEnumerator())
					{
						if (e.MoveNext())
						{
							writer.WritePropertyName(e.Current.Key);
							writer.WriteStringValue(e.Current.Value);
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							writer.WritePropertyName(e.Current.Key);
							writer.WriteStringValue(e.Current.Value);
						}
					}
					writer.Write('}');
				}
				
				var valueTransferPreference = velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticConverter.ToString(entity.TransferPreference);
				if( valueTransferPreference != null )
				{
					jsonWriter.WritePropertyName("TransferPreference");
					writer.WriteStringValue(valueTransferPreference);
				}
				
				var itemValueHeaders = entity.Headers;
				if( itemValueHeaders != null )
				{
					jsonWriter.WritePropertyName("Headers");
					var t = itemValueHeaders;
					writer.Write('{');
					using (var e = t.GetEnumerator())
					{
						if (e.MoveNext())
						{
							writer.WritePropertyName(e.Current.Key);
							writer.WriteStringValue(e.Current.Value);
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							writer.WritePropertyName(e.Current.Key);
							writer.WriteStringValue(e.Current.Value);
						}
					}
					writer.Write('}');
				}
				
				var valuePriority = velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter.ToString(entity.Priority);
				if( valuePriority != null )
				{
					jsonWriter.WritePropertyName("Priority");
					writer.WriteStringValue(valuePriority);
				}
			}
		}
		
		private static readonly Dictionary<String, Int32> _propertyMap = new Dictionary<String, Int32>(10, StringComparer.OrdinalIgnoreCase)
							{
									{ "ID" , 0 },
									{ "SOURCEURI" , 1 },
									{ "DESTINATIONURI" , 2 },
									{ "ENQUEUEDATE" , 3 },
									{ "LASTUPDATEDATE" , 4 },
									{ "METHOD" , 5 },
									{ "EXTRADATA" , 6 },
									{ "TRANSFERPREFERENCE" , 7 },
									{ "HEADERS" , 8 },
									{ "PRIORITY" , 9 }
							}		;
	}
}
