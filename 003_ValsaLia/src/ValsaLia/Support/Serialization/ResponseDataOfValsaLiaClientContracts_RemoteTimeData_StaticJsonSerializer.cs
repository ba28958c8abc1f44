using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;
namespace ValsaLia.Support.Serialization
{
  [GeneratedCode("Umbrella", "2.8.8555.0")]
  public sealed class ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>>
  {
    private static IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>> _instance;

    public ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer()
      : base(false)
    {
    }

    public static IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>> Instance
    {
      get
      {
        return ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer._instance ?? (ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer._instance = (IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>>) new ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer());
      }
    }

    private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase) {
      {
        "STATUS",
        0
      },
      {
        "DATA",
        1
      }
    };

    protected override void ReadProperty(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData> entity, string propertyName, JsonReader reader, out char? overChar)
    {
      switch (ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer._propertyMap.GetValueOrDefault<string, int>(propertyName, -1))
      {
        case 0:
          this.ReadStatusValue(entity, reader, out overChar);
          break;
        case 1:
          this.ReadDataValue(entity, reader, out overChar);
          break;
        default:
          reader.SkipItem(out overChar);
          break;
      }
    }

    private void ReadStatusValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData> entity, JsonReader reader, out char? overChar)
    {
      entity.Status = ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadDataValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData> entity, JsonReader reader, out char? overChar)
    {
      entity.Data = ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData> entity)
    {
      if (entity == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        using (JsonWriterExtensions.JsonObjectWriter objectWriter = writer.OpenObject())
        {
          global::ValsaLia.Client.Contracts.ResponseStatusData status = entity.Status;
          if (status != null)
          {
            objectWriter.WritePropertyName("Status");
            ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, status);
          }
          global::ValsaLia.Client.Contracts.RemoteTimeData data = entity.Data;
          if (data == null)
            return;
          objectWriter.WritePropertyName("Data");
          ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance.Serialize(writer, data);
        }
      }
    }
  }
}
