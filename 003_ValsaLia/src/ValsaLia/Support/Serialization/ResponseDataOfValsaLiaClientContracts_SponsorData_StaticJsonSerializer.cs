using System;
using System.CodeDom.Compiler;
using Windows.Foundation;
using Android.OS;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData>>
	{
    
    		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData>> _instance;
    
    		static private readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(2, StringComparer.OrdinalIgnoreCase) { 
    
    			{ "STATUS",  0 }, 
    			{ "DATA",  1 }
    		};
    
        public ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer()
    			: base(false)
    		{
    		}
    
    		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData>> Instance
    		{
    			get
    			{
    				return _instance ?? (_instance = new ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer());
    			}
    		}
    
    		protected override void ReadProperty(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData> entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    		{
    			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
    			{
    				case 0:
    					ReadStatusValue(entity, reader, out overChar);
    					break;
    				case 1:
    					ReadDataValue(entity, reader, out overChar);
    					break;
    				default:
    					reader.SkipItem(out overChar);
    					break;
    			}
    		}
    
        private void ReadStatusValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    {
(entity.Status) = ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
}

		private void ReadDataValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
    {
(entity.Data) = ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
}

		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData> entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var propertyWriter = writer.OpenObject())
			{
				var t_entityStatus = entity.Status;
				if (t_entityStatus != null)
				{
propertyWriter.WritePropertyName("Status");
ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, t_entityStatus);
}
				var t_entityData = entity.Data;
				if (t_entityData != null)
				{
propertyWriter.WritePropertyName("Data");
ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance.Serialize(writer, t_entityData);
}
			}
		}
	}
}
