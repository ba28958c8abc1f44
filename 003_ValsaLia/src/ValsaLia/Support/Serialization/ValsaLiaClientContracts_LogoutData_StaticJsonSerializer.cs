using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;
namespace ValsaLia.Support.Serialization
{
  [GeneratedCode("Umbrella", "2.8.8555.0")]
  public sealed class ValsaLiaClientContracts_LogoutData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.LogoutData>
  {
    private static IStaticSerializer<global::ValsaLia.Client.Contracts.LogoutData> _instance;

    public ValsaLiaClientContracts_LogoutData_StaticJsonSerializer()
      : base(false)
    {
    }

    public static IStaticSerializer<global::ValsaLia.Client.Contracts.LogoutData> Instance
    {
      get
      {
        return ValsaLiaClientContracts_LogoutData_StaticJsonSerializer._instance ?? (ValsaLiaClientContracts_LogoutData_StaticJsonSerializer._instance = (IStaticSerializer<global::ValsaLia.Client.Contracts.LogoutData>) new ValsaLiaClientContracts_LogoutData_StaticJsonSerializer());
      }
    }

    private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase) {
      {
        "DEAUTHORIZED",
        0
      }
    };

    protected override void ReadProperty(global::ValsaLia.Client.Contracts.LogoutData entity, string propertyName, JsonReader reader, out char? overChar)
    {
      if (ValsaLiaClientContracts_LogoutData_StaticJsonSerializer._propertyMap.GetValueOrDefault<string, int>(propertyName, -1) == 0)
        this.ReadDeauthorizedValue(entity, reader, out overChar);
      else
        reader.SkipItem(out overChar);
    }

    private void ReadDeauthorizedValue(global::ValsaLia.Client.Contracts.LogoutData entity, JsonReader reader, out char? overChar)
    {
      entity.Deauthorized = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.LogoutData entity)
    {
      if (entity == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        using (JsonWriterExtensions.JsonObjectWriter objectWriter = writer.OpenObject())
        {
          DateTimeOffset deauthorized = entity.Deauthorized;
          objectWriter.WritePropertyName("Deauthorized");
          UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, deauthorized);
        }
      }
    }
  }
}
