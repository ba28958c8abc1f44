using System;
using System.CodeDom.Compiler;
using Windows.Foundation;
using Android.OS;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_DeviceData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.DeviceData>
	{
    
    		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.DeviceData> _instance;
    
    		static private readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(3, StringComparer.OrdinalIgnoreCase) { 
    
    			{ "DEVICEID",  0 }, 
    			{ "ACTIVE",  1 }, 
    			{ "PRIVATEKEY",  2 }
    		};
    
        public ValsaLiaClientContracts_DeviceData_StaticJsonSerializer()
    			: base(false)
    		{
    		}
    
    		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.DeviceData> Instance
    		{
    			get
    			{
    				return _instance ?? (_instance = new ValsaLiaClientContracts_DeviceData_StaticJsonSerializer());
    			}
    		}
    
    		protected override void ReadProperty(global::ValsaLia.Client.Contracts.DeviceData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
    			{
    				case 0:
    					ReadDeviceIdValue(entity, reader, out overChar);
    					break;
    				case 1:
    					ReadActiveValue(entity, reader, out overChar);
    					break;
    				case 2:
    					ReadPrivateKeyValue(entity, reader, out overChar);
    					break;
    				default:
    					reader.SkipItem(out overChar);
    					break;
    			}
    		}
    
        private void ReadDeviceIdValue(global::ValsaLia.Client.Contracts.DeviceData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.DeviceId) = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadActiveValue(global::ValsaLia.Client.Contracts.DeviceData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    (entity.Active) = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
    		}
    
    		private void ReadPrivateKeyValue(global::ValsaLia.Client.Contracts.DeviceData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
    			if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.ArrayWithDeclaredCount)
    			{
    				global::System.Collections.Generic.List<string> t_entityPrivateKeyArray = new global::System.Collections.Generic.List<string>();
    				string arrayValue = default(string);
    
    				arrayValue = reader.ReadString(overChar.Value, out overChar);
    				t_entityPrivateKeyArray.Add(arrayValue);
    (entity.PrivateKey) = t_entityPrivateKeyArray.ToArray();
    			}
    			else if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.OpenArray)
    			{
    				global::System.Collections.Generic.List<string> t_entityPrivateKeyArray = new global::System.Collections.Generic.List<string>();
    				string arrayValue = default(string);
    
    				while (reader.MoveToNextCollectionItem(ref overChar))
    				{
    					arrayValue = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
    					t_entityPrivateKeyArray.Add(arrayValue);
    				}
    (entity.PrivateKey) = t_entityPrivateKeyArray.ToArray();
    			}
    		}
    
    		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.DeviceData entity)
    		{
    			if (entity == null)
    			{
    				writer.WriteNullValue();
    				return;
    			}
    			using (var propertyWriter = writer.OpenObject())
    			{
    				if (entity.DeviceId != null)
    				{
    					propertyWriter.WritePropertyName("DeviceId");
    					writer.WriteStringValue(entity.DeviceId);
    				}
    				propertyWriter.WritePropertyName("Active");
    				writer.Write(entity.Active);
    				var t_entityPrivateKeyArray = entity.PrivateKey;
    				if (t_entityPrivateKeyArray != null)
    				{
    					propertyWriter.WritePropertyName("PrivateKey");
    					writer.Write('[');
    					var t_entityPrivateKeyEnumerator = t_entityPrivateKeyArray.GetEnumerator();
    					if (t_entityPrivateKeyEnumerator.MoveNext())
    					{
    						writer.WriteStringValue((string)t_entityPrivateKeyEnumerator.Current);
    						while (t_entityPrivateKeyEnumerator.MoveNext())
    						{
    							writer.Write(',');
    							writer.WriteStringValue((string)t_entityPrivateKeyEnumerator.Current);
    						}
    					}
    					writer.Write(']');
    				}
    			}
    		}
	}
}
