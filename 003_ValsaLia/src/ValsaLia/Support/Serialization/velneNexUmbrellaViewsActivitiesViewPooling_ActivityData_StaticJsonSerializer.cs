/*
 * Converts ActivityData to and from JSON. Score is an unsigned 64-bit number, Activity is a string
 * and MaxAliveCount is an integer. ReachedActivities is a JSON object whose property names become
 * dictionary keys, each mapped to an unsigned 64-bit count. ReadProperty dispatches on the
 * case-insensitive property name and skips unmapped names. SerializeCore always writes Score and
 * MaxAliveCount, writes Activity and ReachedActivities only when they are not null, and builds the
 * dictionary's JSON object by hand.
 */
using System;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;
using velneNexUmbrellaViewsActivitiesViewPooling = velneNex.Umbrella.Views.Activities.ViewPooling;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer : StaticJsonSerializerBase<velneNexUmbrellaViewsActivitiesViewPooling.ActivityData>
	{
		static IStaticSerializer<velneNexUmbrellaViewsActivitiesViewPooling.ActivityData> _instance;
		static readonly Dictionary<string, int> _propertyMap;
	
		public velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer()
			: base(allowDynamicTypes: false)
		{
		}

		public static IStaticSerializer<velneNexUmbrellaViewsActivitiesViewPooling.ActivityData> Instance
		{
			get { return _instance ?? (_instance = new velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer()); }
		}

		protected override void ReadProperty(velneNexUmbrellaViewsActivitiesViewPooling.ActivityData entity, string propertyName, JsonReader reader, out char? overChar)
		{
			// Unmapped names give -1 and are skipped, so properties outside these four do not stop
			// the read.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadScoreValue(entity, reader, out overChar);
					break;
				case 1:
					ReadActivityValue(entity, reader, out overChar);
					break;
				case 2:
					ReadMaxAliveCountValue(entity, reader, out overChar);
					break;
				case 3:
					ReadReachedActivitiesValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadScoreValue(velneNexUmbrellaViewsActivitiesViewPooling.ActivityData entity, JsonReader reader, out char? overChar)
		{
			entity.Score = reader.ReadUnsignedLong(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadActivityValue(velneNexUmbrellaViewsActivitiesViewPooling.ActivityData entity, JsonReader reader, out char? overChar)
		{
			entity.Activity = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadMaxAliveCountValue(velneNexUmbrellaViewsActivitiesViewPooling.ActivityData entity, JsonReader reader, out char? overChar)
		{
			entity.MaxAliveCount = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadReachedActivitiesValue(velneNexUmbrellaViewsActivitiesViewPooling.ActivityData entity, JsonReader reader, out char? overChar)
		{
			// When the value does not open an object, OpenObject returns false and
			// ReachedActivities keeps its previous value.
			if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				// This dictionary uses the default comparer, so its keys stay case-sensitive even
				// though the outer property names are not; a key repeated in the input overwrites
				// the earlier entry, and the last value wins.
				var readDictionary = new Dictionary<string, ulong>();
				string propertyName = null;

				// MoveToNextProperty fills propertyName by reference with each key, and the value
				// after it is read as an unsigned 64-bit number.
				while (reader.MoveToNextProperty(ref overChar, ref propertyName, false))
				{
					readDictionary[propertyName] = reader.ReadUnsignedLong(reader.ReadNonWhiteSpaceChar(), out overChar);
				}

				entity.ReachedActivities = readDictionary;
			}
		}

		protected override void SerializeCore(JsonWriter writer, velneNexUmbrellaViewsActivitiesViewPooling.ActivityData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			
			using (var jsonObjectWriter = writer.OpenObject())
			{
				jsonObjectWriter.WritePropertyName("Score");
				writer.Write(entity.Score);
				var entity_Activity = entity.Activity;
				if (entity_Activity != null)
				{
					jsonObjectWriter.WritePropertyName("Activity");
					writer.WriteStringValue(entity_Activity);
				}
				
				jsonObjectWriter.WritePropertyName("MaxAliveCount");
				writer.Write(entity.MaxAliveCount);
				var entity_ReachedActivities = entity.ReachedActivities;
				if (entity_ReachedActivities != null)
				{
					jsonObjectWriter.WritePropertyName("ReachedActivities");
					// Entries are written in the dictionary's enumeration order, the first with no
					// separator and each later one after a comma; entries a=1 and b=2 are written
					// as '{', key a, 1, ',', key b, 2, '}', and an empty dictionary gives {}.
					writer.Write('{');
					var enumerator = entity_ReachedActivities.GetEnumerator();
					if (enumerator.MoveNext())
					{
						writer.WritePropertyName(enumerator.Current.Key);
						writer.Write(enumerator.Current.Value);
					}
					while (enumerator.MoveNext())
					{
						writer.Write(',');
						writer.WritePropertyName(enumerator.Current.Key);
						writer.Write(enumerator.Current.Value);
					}
					writer.Write('}');
				}
			}
		}

		static velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer()
		{
			_instance = null;
		
			// Capacity 4 matches the four names; indexes 0 to 3 must match the case labels in
			// ReadProperty, and a name that duplicates another ignoring case would throw on Add.
			var map = new Dictionary<string, int>(4, StringComparer.OrdinalIgnoreCase);
			map.Add("SCORE", 0);
			map.Add("ACTIVITY", 1);
			map.Add("MAXALIVECOUNT", 2);
			map.Add("REACHEDACTIVITIES", 3);
			_propertyMap = map;
		}
	}
}
