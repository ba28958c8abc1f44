/*
 * Serializes a nullable BackgroundTransferPriority as a JSON string or JSON null, using the
 * non-nullable converter's name tables in both directions.
 */
using System;
using Umbrella.Web.Serialization.Json;
using Umbrella.Web.Serialization.Json.CustomTypes;
using ValsaLia.Support.Serialization;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal sealed class Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer : IStaticSerializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>>
    {
	    private static IStaticSerializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>> _instance;

	    public static IStaticSerializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>> Instance
	    {
		    // Created on first access and reused afterwards, like the non-nullable serializer.
		    get { return _instance ?? (_instance = new Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer()); }
	    }

	    private Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer()
	    {
	    }

	    void IStaticSerializer.Serialize(JsonWriter writer, object value)
	    {
		    Serialize(writer, (global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>)value);
	    }

	    public void Serialize(JsonWriter writer, global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority> value)
        {
            // A present value is written by name; a missing one becomes the JSON null literal
            // rather than an empty string.
            if (value.HasValue)
            {
                writer.WriteStringValue(velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter.ToString(value));
            }
            else
            {
                writer.WriteNullValue();
            }
        }

	    /// <summary>
	    /// Boxes the typed result; an empty nullable boxes to a null reference.
	    /// </summary>
	    object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
	    {
		    return Deserialize(reader, firstChar, out overChar);
	    }

	    public global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority> Deserialize(JsonReader reader, char firstChar, out char? overChar)
        {
            string value = reader.ReadString(firstChar, out overChar);
            // Null, empty or whitespace-only text reads back as null.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Unknown non-empty text, such as "Low", yields the enum's default value rather
                // than null, so only blank text maps to null.
                return velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter.FromString(value);
            }
            else
            {
                return default(global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>);
            }
        }
    }
}
