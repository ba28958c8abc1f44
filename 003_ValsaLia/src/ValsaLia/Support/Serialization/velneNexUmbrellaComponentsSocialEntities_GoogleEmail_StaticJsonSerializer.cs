using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;
namespace ValsaLia.Support.Serialization
{
  [GeneratedCode("Umbrella", "2.8.8555.0")]
  public sealed class velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer : StaticJsonSerializerBase<GoogleEmail>
  {
    private static IStaticSerializer<GoogleEmail> _instance;

    public velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer()
      : base(false)
    {
    }

    public static IStaticSerializer<GoogleEmail> Instance
    {
      get
      {
        return velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer._instance ?? (velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer._instance = (IStaticSerializer<GoogleEmail>) new velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer());
      }
    }

    private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase) {
      {
        "VALUE",
        0
      },
      {
        "TYPE",
        1
      }
    };

    protected override void ReadProperty(GoogleEmail entity, string propertyName, JsonReader reader, out char? overChar)
    {
      switch (velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer._propertyMap.GetValueOrDefault<string, int>(propertyName, -1))
      {
        case 0:
          this.ReadValueValue(entity, reader, out overChar);
          break;
        case 1:
          this.ReadTypeValue(entity, reader, out overChar);
          break;
        default:
          reader.SkipItem(out overChar);
          break;
      }
    }

    private void ReadValueValue(GoogleEmail entity, JsonReader reader, out char? overChar)
    {
      entity.Value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadTypeValue(GoogleEmail entity, JsonReader reader, out char? overChar)
    {
      entity.Type = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    protected override void SerializeCore(JsonWriter writer, GoogleEmail entity)
    {
      if ((object) entity == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        using (JsonWriterExtensions.JsonObjectWriter objectWriter = writer.OpenObject())
        {
          string str1 = entity.Value;
          if (str1 != null)
          {
            objectWriter.WritePropertyName("Value");
            writer.WriteStringValue(str1);
          }
          string str2 = entity.Type;
          if (str2 == null)
            return;
          objectWriter.WritePropertyName("Type");
          writer.WriteStringValue(str2);
        }
      }
    }
  }
}
