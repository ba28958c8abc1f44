using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;
namespace ValsaLia.Support.Serialization
{
  [GeneratedCode("Umbrella", "2.8.8555.0")]
  public sealed class ValsaLiaEntities_PollAnswer_StaticJsonSerializer : StaticJsonSerializerBase<global::ValsaLia.Entities.PollAnswer>
  {
    private static IStaticSerializer<global::ValsaLia.Entities.PollAnswer> _instance;

    public ValsaLiaEntities_PollAnswer_StaticJsonSerializer()
      : base(false)
    {
    }

    public static IStaticSerializer<global::ValsaLia.Entities.PollAnswer> Instance
    {
      get
      {
        return ValsaLiaEntities_PollAnswer_StaticJsonSerializer._instance ?? (ValsaLiaEntities_PollAnswer_StaticJsonSerializer._instance = (IStaticSerializer<global::ValsaLia.Entities.PollAnswer>) new ValsaLiaEntities_PollAnswer_StaticJsonSerializer());
      }
    }

    private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase) {
      {
        "POLLID",
        0
      },
      {
        "USERID",
        1
      },
      {
        "ANSWER",
        2
      },
      {
        "TIMELAPSE",
        3
      },
      {
        "LOCALANSWEREDAT",
        4
      },
      {
        "REMOTEANSWEREDAT",
        5
      }
    };

    protected override void ReadProperty(global::ValsaLia.Entities.PollAnswer entity, string propertyName, JsonReader reader, out char? overChar)
    {
      switch (ValsaLiaEntities_PollAnswer_StaticJsonSerializer._propertyMap.GetValueOrDefault<string, int>(propertyName, -1))
      {
        case 0:
          this.ReadPollIdValue(entity, reader, out overChar);
          break;
        case 1:
          this.ReadUserIdValue(entity, reader, out overChar);
          break;
        case 2:
          this.ReadAnswerValue(entity, reader, out overChar);
          break;
        case 3:
          this.ReadTimeLapseValue(entity, reader, out overChar);
          break;
        case 4:
          this.ReadLocalAnsweredAtValue(entity, reader, out overChar);
          break;
        case 5:
          this.ReadRemoteAnsweredAtValue(entity, reader, out overChar);
          break;
        default:
          reader.SkipItem(out overChar);
          break;
      }
    }

    private void ReadPollIdValue(global::ValsaLia.Entities.PollAnswer entity, JsonReader reader, out char? overChar)
    {
      entity.PollId = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadUserIdValue(global::ValsaLia.Entities.PollAnswer entity, JsonReader reader, out char? overChar)
    {
      entity.UserId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadAnswerValue(global::ValsaLia.Entities.PollAnswer entity, JsonReader reader, out char? overChar)
    {
      entity.Answer = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadTimeLapseValue(global::ValsaLia.Entities.PollAnswer entity, JsonReader reader, out char? overChar)
    {
      entity.TimeLapse = reader.ReadLong(reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadLocalAnsweredAtValue(global::ValsaLia.Entities.PollAnswer entity, JsonReader reader, out char? overChar)
    {
      entity.LocalAnsweredAt = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    private void ReadRemoteAnsweredAtValue(global::ValsaLia.Entities.PollAnswer entity, JsonReader reader, out char? overChar)
    {
      entity.RemoteAnsweredAt = UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
    }

    protected override void SerializeCore(JsonWriter writer, global::ValsaLia.Entities.PollAnswer entity)
    {
      if (entity == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        using (JsonWriterExtensions.JsonObjectWriter objectWriter = writer.OpenObject())
        {
          objectWriter.WritePropertyName("pollId");
          writer.Write((long) entity.PollId);
          string userId = entity.UserId;
          if (userId != null)
          {
            objectWriter.WritePropertyName("userId");
            writer.WriteStringValue(userId);
          }
          string answer = entity.Answer;
          if (answer != null)
          {
            objectWriter.WritePropertyName("answer");
            writer.WriteStringValue(answer);
          }
          objectWriter.WritePropertyName("timeLapse");
          writer.Write(entity.TimeLapse);
          DateTimeOffset localAnsweredAt = entity.LocalAnsweredAt;
          objectWriter.WritePropertyName("localAnsweredAt");
          UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, localAnsweredAt);
          DateTimeOffset remoteAnsweredAt = entity.RemoteAnsweredAt;
          objectWriter.WritePropertyName("remoteAnsweredAt");
          UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, remoteAnsweredAt);
        }
      }
    }
  }
}
