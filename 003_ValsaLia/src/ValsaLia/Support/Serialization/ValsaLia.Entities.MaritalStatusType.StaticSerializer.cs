#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;

namespace ValsaLia.Support.Serialization
{
	// StaticConverter
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	internal static class ValsaLiaEntities_MaritalStatusType_StaticConverter
	{
		readonly static System.Collections.Generic.IDictionary<global::ValsaLia.Entities.MaritalStatusType, string> _values;
		readonly static System.Collections.Generic.IDictionary<string, global::ValsaLia.Entities.MaritalStatusType> _reversedValues;
		
		public static string ToString(global::ValsaLia.Entities.MaritalStatusType? value)
		{
			if (value == null) return null;
			else return _values[value.Value];
		}
		
		public static string ToString(global::ValsaLia.Entities.MaritalStatusType value)
		{
			return _values[value];
		}
		
		public static global::ValsaLia.Entities.MaritalStatusType FromString(string value)
		{
			global::ValsaLia.Entities.MaritalStatusType resultValue;
			if (value != null && _reversedValues.TryGetValue(value, out resultValue)) return resultValue;
			else return global::ValsaLia.Entities.MaritalStatusType.Unspecified;
		}
		static ValsaLiaEntities_MaritalStatusType_StaticConverter()
		{
			var values = new System.Collections.Generic.Dictionary<global::ValsaLia.Entities.MaritalStatusType, string>(6);
			values.Add(global::ValsaLia.Entities.MaritalStatusType.Unspecified, "Unspecified");
			values.Add(global::ValsaLia.Entities.MaritalStatusType.Single, "Single");
			values.Add(global::ValsaLia.Entities.MaritalStatusType.Married, "Married");
			values.Add(global::ValsaLia.Entities.MaritalStatusType.Widowed, "Widowed");
			values.Add(global::ValsaLia.Entities.MaritalStatusType.Separated, "Separated");
			values.Add(global::ValsaLia.Entities.MaritalStatusType.CommonLaw, "CommonLaw");
			_values = values;
			var reversedValues = new System.Collections.Generic.Dictionary<string, global::ValsaLia.Entities.MaritalStatusType>(12, System.StringComparer.OrdinalIgnoreCase);
			reversedValues.Add("Unspecified", global::ValsaLia.Entities.MaritalStatusType.Unspecified);
			reversedValues.Add("Single", global::ValsaLia.Entities.MaritalStatusType.Single);
			reversedValues.Add("Married", global::ValsaLia.Entities.MaritalStatusType.Married);
			reversedValues.Add("Widowed", global::ValsaLia.Entities.MaritalStatusType.Widowed);
			reversedValues.Add("Separated", global::ValsaLia.Entities.MaritalStatusType.Separated);
			reversedValues.Add("CommonLaw", global::ValsaLia.Entities.MaritalStatusType.CommonLaw);
			reversedValues.Add("0", global::ValsaLia.Entities.MaritalStatusType.Unspecified);
			reversedValues.Add("1", global::ValsaLia.Entities.MaritalStatusType.Single);
			reversedValues.Add("2", global::ValsaLia.Entities.MaritalStatusType.Married);
			reversedValues.Add("3", global::ValsaLia.Entities.MaritalStatusType.Widowed);
			reversedValues.Add("4", global::ValsaLia.Entities.MaritalStatusType.Separated);
			reversedValues.Add("5", global::ValsaLia.Entities.MaritalStatusType.CommonLaw);
			_reversedValues = reversedValues;
		}
	}
	
	// StaticSerializer
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	sealed class ValsaLiaEntities_MaritalStatusType_StaticSerializer :
		global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.MaritalStatusType>
	{
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.MaritalStatusType> _instance;
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.MaritalStatusType> Instance
		{
			get { return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticSerializer()); } 
		}

		private ValsaLiaEntities_MaritalStatusType_StaticSerializer() { }

		void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
		{
			Serialize(writer, (global::ValsaLia.Entities.MaritalStatusType)value);
		}

		public void Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.MaritalStatusType value)
		{
			writer.WriteStringValue(global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticConverter.ToString(value));
		}

		object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		public global::ValsaLia.Entities.MaritalStatusType Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticConverter.FromString(global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadString(reader, firstChar, out overChar));
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	sealed class Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer : 
		global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.MaritalStatusType?>
	{
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.MaritalStatusType?> _instance;
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.MaritalStatusType?> Instance
		{
			get { return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer()); } 
		}

		private Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer() { }

		void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
		{
			Serialize(writer, (global::ValsaLia.Entities.MaritalStatusType? )value);
		} 

		public void Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.MaritalStatusType? value)
		{
			if (value != null) writer.WriteStringValue(global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticConverter.ToString(value));
			else writer.WriteNullValue();
		}

		object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		public global::ValsaLia.Entities.MaritalStatusType? Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			var text = global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadString(reader, firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(text)) return global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticConverter.FromString(text);
			else return null;
		}
	}
}
