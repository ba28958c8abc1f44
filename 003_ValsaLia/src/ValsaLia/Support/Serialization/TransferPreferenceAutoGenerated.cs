/*
 * Maps the TransferPreference enum to and from JSON strings. The converter holds a table from enum
 * to name for writing and a case-insensitive table from name or digit to enum for reading. The
 * singleton serializer writes through ToString and passes each JSON string it reads to FromString.
 * The nullable TransferPreference serializer uses the same converter.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using Umbrella.Web.Serialization.Json.CustomTypes;
using ValsaLia.Support.Serialization;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal static class velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticConverter
    {
        /// <summary>
        /// Writing emits only "Mobile" or "Wifi", never the digit forms.
        /// </summary>
        private static readonly IDictionary<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference, string> _values = new Dictionary<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference, string>(2)
        {
            { global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference.Mobile, "Mobile" },
            { global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference.Wifi, "Wifi" }
        };
        /// <summary>
        /// Ignores case and also accepts "0" and "1", so "wifi", "WIFI" and "1" all read as Wifi.
        /// </summary>
        private static readonly IDictionary<string, global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference> _reversedValues = new Dictionary<string, global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>(4, StringComparer.OrdinalIgnoreCase)
        {
            { "Mobile", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference.Mobile },
            { "Wifi", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference.Wifi },
            { "0", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference.Mobile },
            { "1", global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference.Wifi }
        };
        /// <summary>
        /// Returns null for a missing value; otherwise looks it up as the non-nullable overload
        /// does.
        /// </summary>
        public static string ToString(global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference? value)
        {
            if (!value.HasValue)
            {
                return null;
            }
            return _values[value.Value];
        }
        /// <summary>
        /// A value outside Mobile and Wifi throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public static string ToString(global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference value)
        {
            return _values[value];
        }
        public static global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference FromString(string value)
        {
            global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference resultValue;
            // Null or unrecognised text, such as "Cellular" or "2", returns the enum's default
            // value instead of throwing.
            if (!((value != null) && _reversedValues.TryGetValue(value, out resultValue)))
            {
                return default(global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference);
            }

            return resultValue;
        }
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
    internal sealed class velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer : IStaticSerializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>
    {
	    private static IStaticSerializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference> _instance;

	    public static IStaticSerializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference> Instance
	    {
		    // Created on first access and reused afterwards.
		    get { return _instance ?? (_instance = new velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer()); }
	    }

	    private velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer()
	    {
	    }

	    /// <summary>
	    /// The untyped members cast and forward to the typed ones; a boxed value of another type
	    /// fails at the cast.
	    /// </summary>
	    void IStaticSerializer.Serialize(JsonWriter writer, object value)
	    {
		    Serialize(writer, (global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference)value);
	    }

	    public void Serialize(JsonWriter writer, global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference value)
        {
            writer.WriteStringValue(velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticConverter.ToString(value));
        }

	    object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
	    {
		    return Deserialize(reader, firstChar, out overChar);
	    }

	    public global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference Deserialize(JsonReader reader, char firstChar, out char? overChar)
        {
            // Reads a JSON string that starts at firstChar and returns the reader's overChar to
            // the caller unchanged.
            string value = reader.ReadString(firstChar, out overChar);
            return velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticConverter.FromString(value);
        }
    }
}
