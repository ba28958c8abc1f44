/*
 * Reads and writes AuthenticationData as a JSON object with five properties. Two are handled
 * inline as strings, one goes through the shared timestamp serializer, and the two nested objects
 * go to the DeviceData and UserData serializers. ReadProperty sends each property name through the
 * case-insensitive _propertyMap to a per-property reader, and each reader passes back in overChar
 * the character it read past its value. PrivateKey accepts either a JSON array of strings or a
 * single bare string, and is always written back as an array.
 */
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <remarks />
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public sealed class ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<ValsaLia.Client.Contracts.AuthenticationData>
	{
		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.AuthenticationData> _instance = null;

		/// <summary>
		/// Keys are upper case but are matched with OrdinalIgnoreCase, so "accessToken" and
		/// "ACCESSTOKEN" both map to 0; the numbers must stay in step with the switch in
		/// ReadProperty.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap 
			= new global::System.Collections.Generic.Dictionary<string, int>(5, global::System.StringComparer.OrdinalIgnoreCase)
			{
				{ "ACCESSTOKEN", 0 }
				, { "PRIVATEKEY", 1 }
				, { "LASTACCESS", 2 }
				, { "DEVICE", 3 }
				, { "USER", 4 }
			}
		;

		/// <remarks />
		public ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer()
		: base(false)
		{
		}

		/// <remarks />
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.AuthenticationData> Instance 
			=> _instance ?? (_instance = new ValsaLia.Support.Serialization.ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer());

		/// <remarks />
		protected override void ReadProperty(ValsaLia.Client.Contracts.AuthenticationData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
			case 0:
				this.ReadAccessTokenValue(entity, reader, out overChar);
				break;

			case 1:
				this.ReadPrivateKeyValue(entity, reader, out overChar);
				break;

			case 2:
				this.ReadLastAccessValue(entity, reader, out overChar);
				break;

			case 3:
				this.ReadDeviceValue(entity, reader, out overChar);
				break;

			case 4:
				this.ReadUserValue(entity, reader, out overChar);
				break;

			// Properties not in the map are skipped, so extra fields in the input do not stop
			// reading.
			default:
				reader.SkipItem(out overChar);
				break;
			}
		}

		private void ReadAccessTokenValue(ValsaLia.Client.Contracts.AuthenticationData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.AccessToken = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadPrivateKeyValue(ValsaLia.Client.Contracts.AuthenticationData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// OpenCollection is given the first non-whitespace character and reports whether the
			// value is an array or a lone item; any result other than the two handled here leaves
			// PrivateKey as it was.
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
			case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem:
				var _list = new global::System.Collections.Generic.List<string>();

				string _item = null;
				// The single item's first character comes back from OpenCollection in overChar, so
				// it is passed on here; "PrivateKey":"abc" becomes a one-element array holding
				// "abc".
				_item = reader.ReadString(overChar.Value, out overChar);
				_list.Add(_item);

				entity.PrivateKey = _list.ToArray();
				break;

			case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.Array:
				var _list1 = new global::System.Collections.Generic.List<string>();

				string _item1 = null;
				// The loop runs once per element until MoveToNextCollectionItem returns false; if
				// overChar holds no pending character, the item's first character is read fresh.
				// For ["a","b"] it runs twice and yields two entries.
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					_item1 = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					_list1.Add(_item1);
				}
				entity.PrivateKey = _list1.ToArray();
				break;
			}
		}
		private void ReadLastAccessValue(ValsaLia.Client.Contracts.AuthenticationData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// LastAccess is parsed by the shared timestamp serializer, not read as a plain string.
			entity.LastAccess = global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadDeviceValue(ValsaLia.Client.Contracts.AuthenticationData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Device = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_DeviceData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadUserValue(ValsaLia.Client.Contracts.AuthenticationData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.User = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <remarks />
		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, ValsaLia.Client.Contracts.AuthenticationData entity)
		{
			// A null entity is written as JSON null.
			if (entity != null)
			{
				using (var objectWriter = writer.OpenObject())
				{
					var _value = entity.AccessToken;
					if (_value != null)
					{
						objectWriter.WritePropertyName("AccessToken");
						writer.WriteStringValue(_value);
					}
					// PrivateKey is written by hand as a JSON array: '[' first, then each string
					// with a comma before every item but the first, then ']'. The strings "a" and
					// "b" give ["a","b"], and an empty array gives [].
					var _value1 = entity.PrivateKey;
					if (_value1 != null)
					{
						objectWriter.WritePropertyName("PrivateKey");
						writer.Write('[');
						var _isFirst = true;
						foreach (var _item in _value1)
						{
							if (!_isFirst)
							{
								writer.Write(',');
							}
							_isFirst = false;
							writer.WriteStringValue(_item);
						}
						writer.Write(']');
					}
					var _value2 = entity.LastAccess;
					// LastAccess has no null check, so its property name is always written, unlike
					// the other four properties, which are left out when null.
					objectWriter.WritePropertyName("LastAccess");
					global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Serialize(writer, _value2);
					var _value3 = entity.Device;
					if (_value3 != null)
					{
						objectWriter.WritePropertyName("Device");
						global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_DeviceData_StaticJsonSerializer.Instance.Serialize(writer, _value3);
					}
					var _value4 = entity.User;
					if (_value4 != null)
					{
						objectWriter.WritePropertyName("User");
						global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance.Serialize(writer, _value4);
					}
				}
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
