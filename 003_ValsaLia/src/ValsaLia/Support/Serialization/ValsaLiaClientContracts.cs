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

	#region Client.Contracts.ResponseData<Client.Contracts.UserData> StaticJsonSerializer

	[System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData>>
	{
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "STATUS", 0 },
			{ "DATA", 1 },
		};

		public ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer()
			: base(false)
		{
		}

		public static IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData>> Instance => _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer());
		private static IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData>> _instance;
		
		protected override void ReadProperty(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData> entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadStatusValue(entity, reader, out overChar); return;
				case 1: ReadDataValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}
		private void ReadStatusValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData> entity, JsonReader reader, out char? overChar)
		{
			entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadDataValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData> entity, JsonReader reader, out char? overChar)
		{
			entity.Data = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData> entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
	
			using (var __jsonAggregateWriter = writer.OpenObject())
			{
				if (entity.Status is global::ValsaLia.Client.Contracts.ResponseStatusData Status)
				{
					__jsonAggregateWriter.WritePropertyName("Status");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, Status);
				}
				if (entity.Data is global::ValsaLia.Client.Contracts.UserData Data)
				{
					__jsonAggregateWriter.WritePropertyName("Data");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance.Serialize(writer, Data);
				}
			}
		}
	}

	#endregion

	#region Client.Contracts.DeviceSupportData StaticJsonSerializer

	[System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.DeviceSupportData>
	{
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "DEVICEID", 0 },
			{ "PLATFORM", 1 },
			{ "VERSIONCURRENT", 2 },
			{ "VERSIONKILL", 3 },
		};

		public ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer()
			: base(false)
		{
		}

		public static IStaticSerializer<global::ValsaLia.Client.Contracts.DeviceSupportData> Instance => _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer());
		private static IStaticSerializer<global::ValsaLia.Client.Contracts.DeviceSupportData> _instance;
		
		protected override void ReadProperty(global::ValsaLia.Client.Contracts.DeviceSupportData entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadDeviceIdValue(entity, reader, out overChar); return;
				case 1: ReadPlatformValue(entity, reader, out overChar); return;
				case 2: ReadVersionCurrentValue(entity, reader, out overChar); return;
				case 3: ReadVersionKillValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}
		private void ReadDeviceIdValue(global::ValsaLia.Client.Contracts.DeviceSupportData entity, JsonReader reader, out char? overChar)
		{
			entity.DeviceId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadPlatformValue(global::ValsaLia.Client.Contracts.DeviceSupportData entity, JsonReader reader, out char? overChar)
		{
			entity.Platform = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionCurrentValue(global::ValsaLia.Client.Contracts.DeviceSupportData entity, JsonReader reader, out char? overChar)
		{
			entity.VersionCurrent = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionKillValue(global::ValsaLia.Client.Contracts.DeviceSupportData entity, JsonReader reader, out char? overChar)
		{
			entity.VersionKill = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.DeviceSupportData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
	
			using (var __jsonAggregateWriter = writer.OpenObject())
			{
				if (entity.DeviceId is string DeviceId)
				{
					__jsonAggregateWriter.WritePropertyName("DeviceId");
					writer.WriteStringValue(DeviceId);
				}
				if (entity.Platform is string Platform)
				{
					__jsonAggregateWriter.WritePropertyName("Platform");
					writer.WriteStringValue(Platform);
				}
				if (entity.VersionCurrent is string VersionCurrent)
				{
					__jsonAggregateWriter.WritePropertyName("VersionCurrent");
					writer.WriteStringValue(VersionCurrent);
				}
				if (entity.VersionKill is string VersionKill)
				{
					__jsonAggregateWriter.WritePropertyName("VersionKill");
					writer.WriteStringValue(VersionKill);
				}
			}
		}
	}

	#endregion

	#region Client.Contracts.ResponseData<Client.Contracts.AuthenticationData> StaticJsonSerializer

	[System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData>>
	{
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "STATUS", 0 },
			{ "DATA", 1 },
		};

		public ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer()
			: base(false)
		{
		}

		public static IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData>> Instance => _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer());
		private static IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData>> _instance;
		
		protected override void ReadProperty(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData> entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadStatusValue(entity, reader, out overChar); return;
				case 1: ReadDataValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}
		private void ReadStatusValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData> entity, JsonReader reader, out char? overChar)
		{
			entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadDataValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData> entity, JsonReader reader, out char? overChar)
		{
			entity.Data = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData> entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
	
			using (var __jsonAggregateWriter = writer.OpenObject())
			{
				if (entity.Status is global::ValsaLia.Client.Contracts.ResponseStatusData Status)
				{
					__jsonAggregateWriter.WritePropertyName("Status");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, Status);
				}
				if (entity.Data is global::ValsaLia.Client.Contracts.AuthenticationData Data)
				{
					__jsonAggregateWriter.WritePropertyName("Data");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance.Serialize(writer, Data);
				}
			}
		}
	}

	#endregion

#pragma warning restore 1591
}
