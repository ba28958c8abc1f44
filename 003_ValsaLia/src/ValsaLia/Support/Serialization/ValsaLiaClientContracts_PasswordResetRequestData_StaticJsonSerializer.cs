using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;
namespace ValsaLia.Support.Serialization
{
  [GeneratedCode("Umbrella", "2.8.8555.0")]
  public sealed class ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.PasswordResetRequestData>
  {
    private static IStaticSerializer<global::ValsaLia.Client.Contracts.PasswordResetRequestData> _instance;

    public ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer()
      : base(false)
    {
    }

    public static IStaticSerializer<global::ValsaLia.Client.Contracts.PasswordResetRequestData> Instance
    {
      get
      {
        return ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer._instance ?? (ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer._instance = (IStaticSerializer<global::ValsaLia.Client.Contracts.PasswordResetRequestData>) new ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer());
      }
    }

    private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase) {
      {
        "PASSWORDRESETSENTAT",
        0
      }
    };

    protected override void ReadProperty(global::ValsaLia.Client.Contracts.PasswordResetRequestData entity, string propertyName, JsonReader reader, out char? overChar)
    {
      if (ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer._propertyMap.GetValueOrDefault<string, int>(propertyName, -1) == 0)
        this.ReadPasswordResetSentAtValue(entity, reader, out overChar);
      else
        reader.SkipItem(out overChar);
    }

    private void ReadPasswordResetSentAtValue(global::ValsaLia.Client.Contracts.PasswordResetRequestData entity, JsonReader reader, out char? overChar)
    {
      entity.PasswordResetSentAt = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.PasswordResetRequestData entity)
    {
      if (entity == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        using (JsonWriterExtensions.JsonObjectWriter objectWriter = writer.OpenObject())
        {
          DateTimeOffset passwordResetSentAt = entity.PasswordResetSentAt;
          objectWriter.WritePropertyName("PasswordResetSentAt");
          UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, passwordResetSentAt);
        }
      }
    }
  }
}
