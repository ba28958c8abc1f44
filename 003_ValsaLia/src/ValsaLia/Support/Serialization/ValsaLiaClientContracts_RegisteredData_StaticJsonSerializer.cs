/*
 * Turns RegisteredData to and from JSON with the Umbrella JsonReader and JsonWriter, taking one
 * property at a time as the base class hands each name to ReadProperty. A case-insensitive name
 * map turns each JSON name into one of the nineteen Property constants. The switch sends that
 * index to a matching Read…Value method, and anything unmapped is skipped. Every read path sets
 * overChar from the reader call that consumed the value. Writing goes through SerializeCore, which
 * emits members in a fixed order, drops null reference members, and uses the same enum converters
 * and millisecond timestamp serializer as the read side.
 */
#pragma warning disable 618

using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <summary>
	/// Reads and writes the RegisteredData given back on sign-up: the UserData members plus
	/// EmailActive and CreatedAt, a Unix timestamp in milliseconds.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public  sealed class ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer
		: global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.RegisteredData>
	{
		/// <summary>
		/// Indexes that tie the name map to the switch in ReadProperty. Each must be unique, and
		/// the same constant must appear in both places, or a name would land in the wrong reader.
		/// RawDateOfBirth keeps its own constant although its JSON name is dob.
		/// </summary>
		const int PropertyUserId = 0;
		const int PropertySsoIdFacebook = 1;
		const int PropertySsoIdTwitter = 2;
		const int PropertySsoIdGoogle = 3;
		const int PropertyEmail = 4;
		const int PropertyCountry = 5;
		const int PropertyState = 6;
		const int PropertyCity = 7;
		const int PropertyAddress = 8;
		const int PropertyRawDateOfBirth = 9;
		const int PropertyGender = 10;
		const int PropertyEmployment = 11;
		const int PropertyMaritalStatus = 12;
		const int PropertyName = 13;
		const int PropertyPhone = 14;
		const int PropertyZipCode = 15;
		const int PropertyAvatar = 16;
		const int PropertyEmailActive = 17;
		const int PropertyCreatedAt = 18;
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.RegisteredData> _instance = null;
		/// <summary>
		/// Keys are upper-case but the comparer is OrdinalIgnoreCase, so "userId", "USERID" and
		/// "UserId" all resolve to 0. The capacity of 19 matches the entry count. Keys are JSON
		/// names, not member names: DOB feeds RawDateOfBirth.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(19, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "USERID", PropertyUserId },
			{ "SSOIDFACEBOOK", PropertySsoIdFacebook },
			{ "SSOIDTWITTER", PropertySsoIdTwitter },
			{ "SSOIDGOOGLE", PropertySsoIdGoogle },
			{ "EMAIL", PropertyEmail },
			{ "COUNTRY", PropertyCountry },
			{ "STATE", PropertyState },
			{ "CITY", PropertyCity },
			{ "ADDRESS", PropertyAddress },
			{ "DOB", PropertyRawDateOfBirth },
			{ "GENDER", PropertyGender },
			{ "EMPLOYMENT", PropertyEmployment },
			{ "MARITALSTATUS", PropertyMaritalStatus },
			{ "NAME", PropertyName },
			{ "PHONE", PropertyPhone },
			{ "ZIPCODE", PropertyZipCode },
			{ "AVATAR", PropertyAvatar },
			{ "EMAILACTIVE", PropertyEmailActive },
			{ "CREATEDAT", PropertyCreatedAt },
		};

		public ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer() : base(false)
		{
		}

		/// <summary>
		/// Built on first access; once stored, the same object is returned on every later call.
		/// </summary>
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.RegisteredData> Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Called for each property name the base reader meets. Example: for {"EmailActive":true}
		/// the name maps to 17, ReadEmailActiveValue reads true, and overChar comes from
		/// ReadBoolean. Property order in the JSON does not matter, because dispatch is by name
		/// alone.
		/// </summary>
		protected override void ReadProperty(global::ValsaLia.Client.Contracts.RegisteredData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var resolvedProperty = _propertyMap.GetValueOrDefault(propertyName, -1);

			switch (resolvedProperty)
			{
				case PropertyUserId:
				{
					ReadUserIdValue(entity, reader, out overChar);
					return;
				}
				case PropertySsoIdFacebook:
				{
					ReadSsoIdFacebookValue(entity, reader, out overChar);
					return;
				}
				case PropertySsoIdTwitter:
				{
					ReadSsoIdTwitterValue(entity, reader, out overChar);
					return;
				}
				case PropertySsoIdGoogle:
				{
					ReadSsoIdGoogleValue(entity, reader, out overChar);
					return;
				}
				case PropertyEmail:
				{
					ReadEmailValue(entity, reader, out overChar);
					return;
				}
				case PropertyCountry:
				{
					ReadCountryValue(entity, reader, out overChar);
					return;
				}
				case PropertyState:
				{
					ReadStateValue(entity, reader, out overChar);
					return;
				}
				case PropertyCity:
				{
					ReadCityValue(entity, reader, out overChar);
					return;
				}
				case PropertyAddress:
				{
					ReadAddressValue(entity, reader, out overChar);
					return;
				}
				case PropertyRawDateOfBirth:
				{
					ReadRawDateOfBirthValue(entity, reader, out overChar);
					return;
				}
				case PropertyGender:
				{
					ReadGenderValue(entity, reader, out overChar);
					return;
				}
				case PropertyEmployment:
				{
					ReadEmploymentValue(entity, reader, out overChar);
					return;
				}
				case PropertyMaritalStatus:
				{
					ReadMaritalStatusValue(entity, reader, out overChar);
					return;
				}
				case PropertyName:
				{
					ReadNameValue(entity, reader, out overChar);
					return;
				}
				case PropertyPhone:
				{
					ReadPhoneValue(entity, reader, out overChar);
					return;
				}
				case PropertyZipCode:
				{
					ReadZipCodeValue(entity, reader, out overChar);
					return;
				}
				case PropertyAvatar:
				{
					ReadAvatarValue(entity, reader, out overChar);
					return;
				}
				case PropertyEmailActive:
				{
					ReadEmailActiveValue(entity, reader, out overChar);
					return;
				}
				case PropertyCreatedAt:
				{
					ReadCreatedAtValue(entity, reader, out overChar);
					return;
				}
				// Names not in the map get -1 from GetValueOrDefault and land here. SkipItem
				// consumes the value so parsing can carry on with the next property, and it still
				// sets overChar.
				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		/// <summary>
		/// Each Read…Value method has the same shape. ReadNonWhiteSpaceChar fetches the value's
		/// first character, the typed reader takes it as its firstChar argument, and the result is
		/// assigned straight onto the entity.
		/// </summary>
		private void ReadUserIdValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.UserId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadSsoIdFacebookValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SsoIdFacebook = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadSsoIdTwitterValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SsoIdTwitter = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadSsoIdGoogleValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.SsoIdGoogle = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadEmailValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Email = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadCountryValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Country = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadStateValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.State = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadCityValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.City = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadAddressValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Address = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		/// <summary>
		/// The JSON name is dob, and the string is stored as it arrives, with no date parsing here.
		/// </summary>
		private void ReadRawDateOfBirthValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.RawDateOfBirth = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadGenderValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Gender = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadEmploymentValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Employment arrives as text and is turned into the entity's type by the shared static
			// converter. The same converter's ToString is used when writing, so both directions
			// share one mapping. MaritalStatus below follows the same route with its own
			// converter.
			var employmentValue = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.Employment = global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticConverter
				.FromString(employmentValue);
		}


		private void ReadMaritalStatusValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var maritalStatusValue = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.MaritalStatus = global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticConverter
				.FromString(maritalStatusValue);
		}


		private void ReadNameValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Name = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadPhoneValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Phone is read as a nullable long, so the JSON value is a number, not a quoted
			// string.
			entity.Phone = reader.ReadNullableLong(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadZipCodeValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.ZipCode = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadAvatarValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Avatar = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadEmailActiveValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// EmailActive uses ReadBoolean rather than ReadString, so it expects a JSON true or
			// false.
			entity.EmailActive = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadCreatedAtValue(global::ValsaLia.Client.Contracts.RegisteredData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// CreatedAt is decoded by the custom Unix-millisecond serializer's singleton, the same
			// one SerializeCore uses to write it.
			entity.CreatedAt = global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		/// <summary>
		/// Writes the entity as one JSON object, or the JSON null literal when the entity itself is
		/// null, returning early in that case.
		/// </summary>
		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.RegisteredData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			// Disposing jsonObjectWriter at the end of this block closes the object. Each property
			// name goes through jsonObjectWriter, while its value is written on writer itself.
			using (var jsonObjectWriter = writer.OpenObject())
			{
				// A null reference member is left out entirely rather than written as null, so
				// reading this output back never assigns that member.
				var UserId = entity.UserId;
				if (UserId != null)
				{
					jsonObjectWriter.WritePropertyName("UserId");
					writer.WriteStringValue(UserId);
				}

				var SsoIdFacebook = entity.SsoIdFacebook;
				if (SsoIdFacebook != null)
				{
					jsonObjectWriter.WritePropertyName("SsoIdFacebook");
					writer.WriteStringValue(SsoIdFacebook);
				}

				var SsoIdTwitter = entity.SsoIdTwitter;
				if (SsoIdTwitter != null)
				{
					jsonObjectWriter.WritePropertyName("SsoIdTwitter");
					writer.WriteStringValue(SsoIdTwitter);
				}

				var SsoIdGoogle = entity.SsoIdGoogle;
				if (SsoIdGoogle != null)
				{
					jsonObjectWriter.WritePropertyName("SsoIdGoogle");
					writer.WriteStringValue(SsoIdGoogle);
				}

				var Email = entity.Email;
				if (Email != null)
				{
					jsonObjectWriter.WritePropertyName("Email");
					writer.WriteStringValue(Email);
				}

				var Country = entity.Country;
				if (Country != null)
				{
					jsonObjectWriter.WritePropertyName("Country");
					writer.WriteStringValue(Country);
				}

				var State = entity.State;
				if (State != null)
				{
					jsonObjectWriter.WritePropertyName("State");
					writer.WriteStringValue(State);
				}

				var City = entity.City;
				if (City != null)
				{
					jsonObjectWriter.WritePropertyName("City");
					writer.WriteStringValue(City);
				}

				var Address = entity.Address;
				if (Address != null)
				{
					jsonObjectWriter.WritePropertyName("Address");
					writer.WriteStringValue(Address);
				}

				var RawDateOfBirth = entity.RawDateOfBirth;
				if (RawDateOfBirth != null)
				{
					// Written as lowercase dob to match the map's DOB key. Any casing would read
					// back, since the map ignores case.
					jsonObjectWriter.WritePropertyName("dob");
					writer.WriteStringValue(RawDateOfBirth);
				}

				var Gender = entity.Gender;
				if (Gender != null)
				{
					jsonObjectWriter.WritePropertyName("Gender");
					writer.WriteStringValue(Gender);
				}

				// The converted text, not the entity value, is null-checked, so the property is
				// dropped only when the converter returns null.
				var Employment = global::ValsaLia.Support.Serialization.ValsaLiaEntities_EmploymentType_StaticConverter.ToString(entity.Employment);
				if (Employment != null)
				{
					jsonObjectWriter.WritePropertyName("Employment");
					writer.WriteStringValue(Employment);
				}

				var MaritalStatus = global::ValsaLia.Support.Serialization.ValsaLiaEntities_MaritalStatusType_StaticConverter.ToString(entity.MaritalStatus);
				if (MaritalStatus != null)
				{
					jsonObjectWriter.WritePropertyName("MaritalStatus");
					writer.WriteStringValue(MaritalStatus);
				}

				var Name = entity.Name;
				if (Name != null)
				{
					jsonObjectWriter.WritePropertyName("Name");
					writer.WriteStringValue(Name);
				}

				// A null Phone is left out. Otherwise the value goes out through the TextWriter
				// Write overload for long, as bare digits, e.g. 5551234 rather than "5551234",
				// matching the numeric read in ReadPhoneValue.
				var Phone = entity.Phone;
				if (Phone.HasValue)
				{
					jsonObjectWriter.WritePropertyName("Phone");
					((global::System.IO.TextWriter)writer).Write(Phone.Value);
				}

				var ZipCode = entity.ZipCode;
				if (ZipCode != null)
				{
					jsonObjectWriter.WritePropertyName("ZipCode");
					writer.WriteStringValue(ZipCode);
				}

				var Avatar = entity.Avatar;
				if (Avatar != null)
				{
					jsonObjectWriter.WritePropertyName("Avatar");
					writer.WriteStringValue(Avatar);
				}

				// EmailActive and CreatedAt are value types and are always written.
				jsonObjectWriter.WritePropertyName("EmailActive");
				writer.Write(entity.EmailActive);

				// Same singleton as ReadCreatedAtValue, so the timestamp is written in the form it
				// is read.
				jsonObjectWriter.WritePropertyName("CreatedAt");
				global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance
					.Serialize(writer, entity.CreatedAt);
			}
		}
	}
}
