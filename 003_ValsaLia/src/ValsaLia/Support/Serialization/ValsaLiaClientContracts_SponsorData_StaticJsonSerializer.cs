using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;
namespace ValsaLia.Support.Serialization
{
  [GeneratedCode("Umbrella", "2.8.8555.0")]
  public sealed class ValsaLiaClientContracts_SponsorData_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.SponsorData>
  {
    private static IStaticSerializer<global::ValsaLia.Client.Contracts.SponsorData> _instance;

    public ValsaLiaClientContracts_SponsorData_StaticJsonSerializer()
      : base(false)
    {
    }

    public static IStaticSerializer<global::ValsaLia.Client.Contracts.SponsorData> Instance
    {
      get
      {
        return ValsaLiaClientContracts_SponsorData_StaticJsonSerializer._instance ?? (ValsaLiaClientContracts_SponsorData_StaticJsonSerializer._instance = (IStaticSerializer<global::ValsaLia.Client.Contracts.SponsorData>) new ValsaLiaClientContracts_SponsorData_StaticJsonSerializer());
      }
    }

    private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase) {
      {
        "SPONSORID",
        0
      },
      {
        "BANNERURL",
        1
      },
      {
        "DESCRIPTION",
        2
      },
      {
        "LOGOURL",
        3
      },
      {
        "NAME",
        4
      }
    };

    protected override void ReadProperty(global::ValsaLia.Client.Contracts.SponsorData entity, string propertyName, JsonReader reader, out char? overChar)
    {
      switch (ValsaLiaClientContracts_SponsorData_StaticJsonSerializer._propertyMap.GetValueOrDefault<string, int>(propertyName, -1))
      {
        case 0:
          this.ReadSponsorIdValue(entity, reader, out overChar);
          break;
        case 1:
          this.ReadBannerUrlValue(entity, reader, out overChar);
          break;
        case 2:
          this.ReadDescriptionValue(entity, reader, out overChar);
          break;
        case 3:
          this.ReadLogoUrlValue(entity, reader, out overChar);
          break;
        case 4:
          this.ReadNameValue(entity, reader, out overChar);
          break;
        default:
          reader.SkipItem(out overChar);
          break;
      }
    }

    private void ReadSponsorIdValue(global::ValsaLia.Client.Contracts.SponsorData entity, JsonReader reader, out char? overChar)
    {
      entity.SponsorId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadBannerUrlValue(global::ValsaLia.Client.Contracts.SponsorData entity, JsonReader reader, out char? overChar)
    {
      entity.BannerUrl = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadDescriptionValue(global::ValsaLia.Client.Contracts.SponsorData entity, JsonReader reader, out char? overChar)
    {
      entity.Description = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadLogoUrlValue(global::ValsaLia.Client.Contracts.SponsorData entity, JsonReader reader, out char? overChar)
    {
      entity.LogoUrl = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadNameValue(global::ValsaLia.Client.Contracts.SponsorData entity, JsonReader reader, out char? overChar)
    {
      entity.Name = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Client.Contracts.SponsorData entity)
    {
      if (entity == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        using (JsonWriterExtensions.JsonObjectWriter objectWriter = writer.OpenObject())
        {
          string sponsorId = entity.SponsorId;
          if (sponsorId != null)
          {
            objectWriter.WritePropertyName("SponsorId");
            writer.WriteStringValue(sponsorId);
          }
          string bannerUrl = entity.BannerUrl;
          if (bannerUrl != null)
          {
            objectWriter.WritePropertyName("BannerUrl");
            writer.WriteStringValue(bannerUrl);
          }
          string description = entity.Description;
          if (description != null)
          {
            objectWriter.WritePropertyName("Description");
            writer.WriteStringValue(description);
          }
          string logoUrl = entity.LogoUrl;
          if (logoUrl != null)
          {
            objectWriter.WritePropertyName("LogoUrl");
            writer.WriteStringValue(logoUrl);
          }
          string name = entity.Name;
          if (name == null)
            return;
          objectWriter.WritePropertyName("Name");
          writer.WriteStringValue(name);
        }
      }
    }
  }
}
