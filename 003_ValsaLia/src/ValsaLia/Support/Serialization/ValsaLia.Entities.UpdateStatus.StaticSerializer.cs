#pragma warning disable

using System;
using System.Collections.Generic;

namespace ValsaLia.Support.Serialization
{
	// StaticConverter
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	internal static class ValsaLiaEntities_UpdateStatus_StaticConverter
	{
		readonly static System.Collections.Generic.IDictionary<global::ValsaLia.Entities.UpdateStatus, string> _values;
		readonly static System.Collections.Generic.IDictionary<string, global::ValsaLia.Entities.UpdateStatus> _reversedValues;
		
		public static string ToString(global::ValsaLia.Entities.UpdateStatus? value)
		{
			if (value == null) return null;
			else return _values[value.Value];
		}
		
		public static string ToString(global::ValsaLia.Entities.UpdateStatus value)
		{
			return _values[value];
		}
		
		public static global::ValsaLia.Entities.UpdateStatus FromString(string value)
		{
			global::ValsaLia.Entities.UpdateStatus resultValue;
			if (value != null && _reversedValues.TryGetValue(value, out resultValue)) return resultValue;
			else return global::ValsaLia.Entities.UpdateStatus.None;
		}
		static ValsaLiaEntities_UpdateStatus_StaticConverter()
		{
			var values = new System.Collections.Generic.Dictionary<global::ValsaLia.Entities.UpdateStatus, string>(4);
			values.Add(global::ValsaLia.Entities.UpdateStatus.None, "None");
			values.Add(global::ValsaLia.Entities.UpdateStatus.LatestVersionInstalled, "LatestVersionInstalled");
			values.Add(global::ValsaLia.Entities.UpdateStatus.UpdateRequired, "UpdateRequired");
			values.Add(global::ValsaLia.Entities.UpdateStatus.DeviceNotSupported, "DeviceNotSupported");
			_values = values;
			var reversedValues = new System.Collections.Generic.Dictionary<string, global::ValsaLia.Entities.UpdateStatus>(8, System.StringComparer.OrdinalIgnoreCase);
			reversedValues.Add("None", global::ValsaLia.Entities.UpdateStatus.None);
			reversedValues.Add("LatestVersionInstalled", global::ValsaLia.Entities.UpdateStatus.LatestVersionInstalled);
			reversedValues.Add("UpdateRequired", global::ValsaLia.Entities.UpdateStatus.UpdateRequired);
			reversedValues.Add("DeviceNotSupported", global::ValsaLia.Entities.UpdateStatus.DeviceNotSupported);
			reversedValues.Add("0", global::ValsaLia.Entities.UpdateStatus.None);
			reversedValues.Add("1", global::ValsaLia.Entities.UpdateStatus.LatestVersionInstalled);
			reversedValues.Add("3", global::ValsaLia.Entities.UpdateStatus.UpdateRequired);
			reversedValues.Add("4", global::ValsaLia.Entities.UpdateStatus.DeviceNotSupported);
			_reversedValues = reversedValues;
		}
	}
	
	// StaticSerializer
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	sealed class ValsaLiaEntities_UpdateStatus_StaticSerializer :
		global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.UpdateStatus>
	{
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.UpdateStatus> _instance;
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.UpdateStatus> Instance
		{
			get { return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaEntities_UpdateStatus_StaticSerializer()); } 
		}

		private ValsaLiaEntities_UpdateStatus_StaticSerializer() { }

		void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
		{
			Serialize(writer, (global::ValsaLia.Entities.UpdateStatus)value);
		}

		public void Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.UpdateStatus value)
		{
			writer.WriteStringValue(global::ValsaLia.Support.Serialization.ValsaLiaEntities_UpdateStatus_StaticConverter.ToString(value));
		}

		object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		public global::ValsaLia.Entities.UpdateStatus Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return global::ValsaLia.Support.Serialization.ValsaLiaEntities_UpdateStatus_StaticConverter.FromString(global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadString(reader, firstChar, out overChar));
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	sealed class Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer : 
		global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.UpdateStatus?>
	{
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.UpdateStatus?> _instance;
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.UpdateStatus?> Instance
		{
			get { return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer()); } 
		}

		private Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer() { }

		void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
		{
			Serialize(writer, (global::ValsaLia.Entities.UpdateStatus? )value);
		} 

		public void Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.UpdateStatus? value)
		{
			if (value != null) writer.WriteStringValue(global::ValsaLia.Support.Serialization.ValsaLiaEntities_UpdateStatus_StaticConverter.ToString(value));
			else writer.WriteNullValue();
		}

		object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		public global::ValsaLia.Entities.UpdateStatus? Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			var text = global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadString(reader, firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(text)) return global::ValsaLia.Support.Serialization.ValsaLiaEntities_UpdateStatus_StaticConverter.FromString(text);
			else return null;
		}
	}
}
