using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Extensions;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <summary>
	/// Static Serializer for <see cref="velneNex.Umbrella.Components.Social.Entities.GoogleUser"/>.
	/// </summary>
	[GeneratedCode("Umbrella", "2.8.8555.0")]
	public sealed class velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer : StaticJsonSerializerBase<GoogleUser>
	{
		private static IStaticSerializer<GoogleUser> _instance = null;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(4, System.StringComparer.OrdinalIgnoreCase)
		{
			{ "DISPLAYNAME", 0 },
			{ "EMAILS", 1 },
			{ "IMAGE", 2 },
			{ "ID", 3 }
		};

		/// <summary>
		/// gets the static instance of the velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer serializer.
		/// </summary>
		public static IStaticSerializer<GoogleUser> Instance
		{
			get { return _instance ?? (_instance = new velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer()); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer"/> class with Polymorphic serialization disallowed.
		/// </summary>
		/// <remarks>Polymorphic serialization disallowed by default, because we do not expect to serialize entity instances of derived types.</remarks>
		public velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer()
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
		protected override void ReadProperty(GoogleUser entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
				case 0: ReadDisplayNameValue(entity, reader, out overChar); return;
				case 1: ReadEmailsValue(entity, reader, out overChar); return;
				case 2: ReadImageValue(entity, reader, out overChar); return;
				case 3: ReadIdValue(entity, reader, out overChar); return;
				default: reader.SkipItem(out overChar); return;
			}
		}

		/// <summary>
		/// Reads the value of the DisplayName property from the JSON text.
		/// </summary>
		private void ReadDisplayNameValue(GoogleUser entity, JsonReader reader, out char? overChar)
		{
			entity.DisplayName = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Reads the value of the Emails property from the JSON text.
		/// </summary>
		private void ReadEmailsValue(GoogleUser entity, JsonReader reader, out char? overChar)
		{
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				case JsonReaderExtension.CollectionType.SingleItem:
					{
						var items = new List<GoogleEmail>();
						GoogleEmail item = null;
						item = velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
						items.Add(item);
						entity.Emails = items.ToArray();
						break;
					}
				case JsonReaderExtension.CollectionType.List:
					{
						var items = new List<GoogleEmail>();
						GoogleEmail item = null;
						while (reader.MoveToNextCollectionItem(ref overChar))
						{
							item = velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
							items.Add(item);
						}
						entity.Emails = items.ToArray();
						break;
					}
			}
		}

		/// <summary>
		/// Reads the value of the Image property from the JSON text.
		/// </summary>
		private void ReadImageValue(GoogleUser entity, JsonReader reader, out char? overChar)
		{
			entity.Image = velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Reads the value of the Id property from the JSON text.
		/// </summary>
		private void ReadIdValue(GoogleUser entity, JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Serialize the object to a JSON Writer.
		/// </summary>
		/// <param name="writer">The JsonWriter being written to.</param>
		/// <param name="entity">The entity to be written.  It will NOT be null, and TrySerialize will not pass it off to another more derived serializer.</param>
		protected override void SerializeCore(JsonWriter writer, GoogleUser entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var obj = writer.OpenObject())
			{
				var displayName = entity.DisplayName;
				if (displayName != null)
				{
					obj.WritePropertyName("DisplayName");
					writer.WriteStringValue(displayName);
				}
				var emails = entity.Emails;
				if (emails != null)
				{
					obj.WritePropertyName("Emails");
					writer.Write('[');
					using (var e = ((IEnumerable<GoogleEmail>)emails).GetEnumerator())
					{
						if (e.MoveNext())
						{
							var first = e.Current;
							if (first == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance.Serialize(writer, first);
							}

							while (e.MoveNext())
							{
								writer.Write(',');

								var item = e.Current;
								if (item == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance.Serialize(writer, item);
								}
							}
						}
					}
					writer.Write(']');
				}
				var image = entity.Image;
				if (image != null)
				{
					obj.WritePropertyName("Image");
					velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer.Instance.Serialize(writer, image);
				}
				var id = entity.Id;
				if (id != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(id);
				}
			}
		}
	}
}
