using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Views.Activities.ViewPooling;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <summary>
	/// Static Serializer for <see cref="velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData"/>.
	/// </summary>
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer : StaticJsonSerializerBase<ApplicationActivitiesData>
	{
		private static IStaticSerializer<ApplicationActivitiesData> _instance = null;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(2, System.StringComparer.OrdinalIgnoreCase)
		{
			{ "VERSION", 0 },
			{ "ACTIVITIES", 1 }
		};

		/// <summary>
		/// gets the static instance of the velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer serializer.
		/// </summary>
		public static IStaticSerializer<ApplicationActivitiesData> Instance
		{
			get { return _instance ?? (_instance = new velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer()); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer"/> class with Polymorphic serialization disallowed.
		/// </summary>
		/// <remarks>Polymorphic serialization disallowed by default, because we do not expect to serialize entity instances of derived types.</remarks>
		public velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer()
			: base(false)
		{
		}

		/// <summary>
		/// Reads one property from the JSON text.
		/// </summary>
		/// <param name="entity">The object to read.  It is guaranteed to be non-null.</param>
		/// <param name="propertyName">Name of the property to read.</param>
		/// <param name="reader">The reader from which to read the JSON.</param>
		/// <param name="overChar">Receives the next non-whitespace never-consumed character.  As a time saving measure, this character should be given to the Deserialize for the next non-null, non-string, non-scalar property.</param>
		protected override void ReadProperty(ApplicationActivitiesData entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadVersionValue(entity, reader, out overChar); return;
				case 1: ReadActivitiesValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}

		/// <summary>
		/// Reads the value of the Version property from the JSON text.
		/// </summary>
		private void ReadVersionValue(ApplicationActivitiesData entity, JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Reads the value of the Activities property from the JSON text.
		/// </summary>
		private void ReadActivitiesValue(ApplicationActivitiesData entity, JsonReader reader, out char? overChar)
		{
			if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				var dictionary = new Dictionary<string, ActivityData[]>();

				string key = null;
				while (reader.MoveToNextProperty(ref overChar, ref key, false))
				{
					switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
					{
						case JsonReaderExtension.CollectionType.SingleItem:
							{
								var items = new List<ActivityData>();
								ActivityData item = null;
								item = velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
								items.Add(item);
								dictionary[key] = items.ToArray();
								continue;
							}
						case JsonReaderExtension.CollectionType.List:
							{
								var items = new List<ActivityData>();
								ActivityData item = null;
								while (reader.MoveToNextCollectionItem(ref overChar))
								{
									item = velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
									items.Add(item);
								}
								dictionary[key] = items.ToArray();
								continue;
							}
					}
				}

				entity.Activities = dictionary;
			}
		}

		/// <summary>
		/// Serialize the object to a JSON Writer.
		/// </summary>
		/// <param name="writer">The JsonWriter being written to.</param>
		/// <param name="entity">The entity to be written.  It will NOT be null, and TrySerialize will not pass it off to another more derived serializer.</param>
		protected override void SerializeCore(JsonWriter writer, ApplicationActivitiesData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var obj = writer.OpenObject())
			{
				obj.WritePropertyName("Version");
				writer.Write(entity.Version);

				var activities = entity.Activities;
				if (activities != null)
				{
					obj.WritePropertyName("Activities");
					writer.Write('{');
					using (var e = activities.GetEnumerator())
					{
						if (e.MoveNext())
						{
							writer.WritePropertyName(e.Current.Key);
							var list = e.Current.Value;
							if (list == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								writer.Write('[');
								using (var o = ((IEnumerable<ActivityData>)list).GetEnumerator())
								{
									if (o.MoveNext())
									{
										var first = o.Current;
										if (first == null)
										{
											writer.WriteNullValue();
										}
										else
										{
											velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, first);
										}

										while (o.MoveNext())
										{
											writer.Write(',');

											var item = o.Current;
											if (item == null)
											{
												writer.WriteNullValue();
											}
											else
											{
												velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, item);
											}
										}
									}
								}
								writer.Write(']');
							}

							while (e.MoveNext())
							{
								writer.Write(',');

								writer.WritePropertyName(e.Current.Key);
								var values = e.Current.Value;
								if (values == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									writer.Write('[');
									using (var o = ((IEnumerable<ActivityData>)values).GetEnumerator())
									{
										if (o.MoveNext())
										{
											var first = o.Current;
											if (first == null)
											{
												writer.WriteNullValue();
											}
											else
											{
												velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, first);
											}

											while (o.MoveNext())
											{
												writer.Write(',');

												var item = o.Current;
												if (item == null)
												{
													writer.WriteNullValue();
												}
												else
												{
													velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, item);
												}
											}
										}
									}
									writer.Write(']');
								}
							}
						}
					}
					writer.Write('}');
				}
			}
		}
	}
}
