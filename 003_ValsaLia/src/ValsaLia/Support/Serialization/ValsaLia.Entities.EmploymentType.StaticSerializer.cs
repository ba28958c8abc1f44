#pragma warning disable

using System;
using System.Collections.Generic;

namespace ValsaLia.Support.Serialization
{
	// StaticConverter
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	internal static class ValsaLiaEntities_EmploymentType_StaticConverter
	{
		readonly static System.Collections.Generic.IDictionary<global::ValsaLia.Entities.EmploymentType, string> _values;
		readonly static System.Collections.Generic.IDictionary<string, global::ValsaLia.Entities.EmploymentType> _reversedValues;
		
		public static string ToString(global::ValsaLia.Entities.EmploymentType? value)
		{
			if (value == null) return null;
			else return _values[value.Value];
		}
		
		public static string ToString(global::ValsaLia.Entities.EmploymentType value)
		{
			return _values[value];
		}
		
		public static global::ValsaLia.Entities.EmploymentType FromString(string value)
		{
			global::ValsaLia.Entities.EmploymentType resultValue;
			if (value != null && _reversedValues.TryGetValue(value, out resultValue)) return resultValue;
			else return global::ValsaLia.Entities.EmploymentType.Unspecified;
		}
		static ValsaLiaEntities_EmploymentType_StaticConverter()
		{
			var values = new System.Collections.Generic.Dictionary<global::ValsaLia.Entities.EmploymentType, string>(6);
			values.Add(global::ValsaLia.Entities.EmploymentType.Unspecified, "Unspecified");
			values.Add(global::ValsaLia.Entities.EmploymentType.Student, "Student");
			values.Add(global::ValsaLia.Entities.EmploymentType.Employed, "Employed");
			values.Add(global::ValsaLia.Entities.EmploymentType.SelfEmployed, "SelfEmployed");
			values.Add(global::ValsaLia.Entities.EmploymentType.Unemployed, "Unemployed");
			values.Add(global::ValsaLia.Entities.EmploymentType.Retired, "Retired");
			_values = values;
			var reversedValues = new System.Collections.Generic.Dictionary<string, global::ValsaLia.Entities.EmploymentType>(12, System.StringComparer.OrdinalIgnoreCase);
			reversedValues.Add("Unspecified", global::ValsaLia.Entities.EmploymentType.Unspecified);
			reversedValues.Add("Student", global::ValsaLia.Entities.EmploymentType.Student);
			reversedValues.Add("Employed", global::ValsaLia.Entities.EmploymentType.Employed);
			reversedValues.Add("SelfEmployed", global::ValsaLia.Entities.EmploymentType.SelfEmployed);
			reversedValues.Add("Unemployed", global::ValsaLia.Entities.EmploymentType.Unemployed);
			reversedValues.Add("Retired", global::ValsaLia.Entities.EmploymentType.Retired);
			reversedValues.Add("0", global::ValsaLia.Entities.EmploymentType.Unspecified);
			reversedValues.Add("1", global::ValsaLia.Entities.EmploymentType.Student);
			reversedValues.Add("2", global::ValsaLia.Entities.EmploymentType.Employed);
			reversedValues.Add("3", global::ValsaLia.Entities.EmploymentType.SelfEmployed);
			reversedValues.Add("4", global::ValsaLia.Entities.EmploymentType.Unemployed);
			reversedValues.Add("5", global::ValsaLia.Entities.EmploymentType.Retired);
			_reversedValues = reversedValues;
		}
	}
	
	// StaticSerializer
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]	
	sealed class ValsaLiaEntities_EmploymentType_StaticSerializer :
		global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.EmploymentType>
	{
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.EmploymentType> _instance;
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.EmploymentType> Instance
		{
			get { return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticSerializer()); } 
		}

		private ValsaLiaEntities_EmploymentType_StaticSerializer() { }

		void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
		{
			Serialize(writer, (global::ValsaLia.Entities.EmploymentType)value);
		}

		public void Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.EmploymentType value)
		{
			writer.WriteStringValue(global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticConverter.ToString(value));
		}

		object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		public global::ValsaLia.Entities.EmploymentType Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticConverter.FromString(global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadString(reader, firstChar, out overChar));
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	sealed class Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer : 
		global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.EmploymentType?>
	{
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.EmploymentType?> _instance;
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Entities.EmploymentType?> Instance
		{
			get { return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer()); } 
		}

		private Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer() { }

		void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
		{
			Serialize(writer, (global::ValsaLia.Entities.EmploymentType? )value);
		} 

		public void Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Entities.EmploymentType? value)
		{
			if (value != null) writer.WriteStringValue(global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticConverter.ToString(value));
			else writer.WriteNullValue();
		}

		object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		public global::ValsaLia.Entities.EmploymentType? Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out char ? overChar)
		{
			var text = global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadString(reader, firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(text)) return global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticConverter.FromString(text);
			else return null;
		}
	}
}
