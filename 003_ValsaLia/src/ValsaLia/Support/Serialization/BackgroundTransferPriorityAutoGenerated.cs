/*
 * Maps the BackgroundTransferPriority enum to and from JSON strings. The converter keeps two
 * tables: one from enum to name for writing, and one from name or digit to enum, ignoring case,
 * for reading. The singleton serializer writes through ToString and passes each JSON string it
 * reads to FromString. The nullable serializer uses the same converter.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using Umbrella.Web.Serialization.Json.CustomTypes;
using ValsaLia.Support.Serialization;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal static class velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter
    {
        /// <summary>
        /// Writing emits only the member names, never the digit forms.
        /// </summary>
        private static readonly IDictionary<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority, string> _values = new Dictionary<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority, string>(2)
        {
            { global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority.High, "High" },
            { global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority.Normal, "Normal" }
        };
        /// <summary>
        /// Case-insensitive and also accepts the digits "0" and "1", so "high", "HIGH" and "0" all
        /// read as High.
        /// </summary>
        private static readonly IDictionary<string, global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority> _reversedValues = new Dictionary<string, global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>(4, StringComparer.OrdinalIgnoreCase)
        {
            { "High", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority.High },
            { "Normal", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority.Normal },
            { "0", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority.High },
            { "1", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority.Normal }
        };
        /// <summary>
        /// Returns null for a missing value; otherwise looks the value up the same way as the
        /// non-nullable overload.
        /// </summary>
        public static string ToString(global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority? value)
        {
            if (!value.HasValue)
            {
                return null;
            }
            return _values[value.Value];
        }
        public static string ToString(global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority value)
        {
            // A value outside the two mapped members throws KeyNotFoundException from the
            // dictionary indexer.
            return _values[value];
        }
        public static global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority FromString(string value)
        {
            global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority resultValue;
            // Null or unrecognised text, such as "Low" or "2", returns the enum's default value
            // instead of throwing.
            if (!((value != null) && _reversedValues.TryGetValue(value, out resultValue)))
            {
                return default(global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority);
            }

            return resultValue;
        }
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
    internal sealed class velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer : IStaticSerializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>
    {
	    private static IStaticSerializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority> _instance;

	    public static IStaticSerializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority> Instance
	    {
		    // Created on first access and reused afterwards.
		    get { return _instance ?? (_instance = new velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer()); }
	    }

	    private velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer()
	    {
	    }

	    /// <summary>
	    /// The untyped entry points cast and forward to the typed methods; a value of another type
	    /// fails at the cast.
	    /// </summary>
	    void IStaticSerializer.Serialize(JsonWriter writer, object value)
	    {
		    Serialize(writer, (global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority)value);
	    }

	    public void Serialize(JsonWriter writer, global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority value)
        {
            // Always written as a JSON string, so Normal becomes "Normal".
            writer.WriteStringValue(velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter.ToString(value));
        }

	    object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
	    {
		    return Deserialize(reader, firstChar, out overChar);
	    }

	    public global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority Deserialize(JsonReader reader, char firstChar, out char? overChar)
        {
            // Reads a JSON string that starts at firstChar; the overChar filled by the reader is
            // handed back to the caller unchanged.
            string value = reader.ReadString(firstChar, out overChar);
            return velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticConverter.FromString(value);
        }
    }
}
