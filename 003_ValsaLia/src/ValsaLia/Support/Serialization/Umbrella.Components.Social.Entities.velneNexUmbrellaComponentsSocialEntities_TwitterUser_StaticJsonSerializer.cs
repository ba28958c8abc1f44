/*
 * Reads and writes TwitterUser objects as JSON objects holding four string members. ReadProperty
 * looks each incoming name up in _propertyMap without regard to case, then sends the reader to a
 * per-member method that stores the parsed string; names not in the map are skipped. SerializeCore
 * writes the members back in a fixed order and leaves out any that are null. One shared serializer
 * is reached through Instance, and warning 618 (use of obsolete members) is disabled for the whole
 * file.
 */
#pragma warning disable 618

using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public  sealed class velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer
		: global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::velneNex.Umbrella.Components.Social.Entities.TwitterUser>
	{
		/// <summary>
		/// These indices serve only as map values and switch labels, so they must stay distinct and
		/// must never be -1, the value used for unknown names.
		/// </summary>
		const int PropertyScreenName = 0;
		const int PropertyOauthToken = 1;
		const int PropertyOauthTokenSecret = 2;
		const int PropertyId = 3;
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::velneNex.Umbrella.Components.Social.Entities.TwitterUser> _instance = null;
		/// <summary>
		/// OrdinalIgnoreCase makes the uppercase keys match any casing, so "screenName" and
		/// "SCREENNAME" both resolve to 0.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(4, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "SCREENNAME", PropertyScreenName },
			{ "OAUTHTOKEN", PropertyOauthToken },
			{ "OAUTHTOKENSECRET", PropertyOauthTokenSecret },
			{ "ID", PropertyId },
		};

		public velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::velneNex.Umbrella.Components.Social.Entities.TwitterUser> Instance
		{
			get
			{
				// The instance is built on the first get and returned again on later gets.
				if (_instance == null)
				{
					_instance = new velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer();
				}
				return _instance;
			}
		}

		protected override void ReadProperty(global::velneNex.Umbrella.Components.Social.Entities.TwitterUser entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var resolvedProperty = _propertyMap.GetValueOrDefault(propertyName, -1);

			switch (resolvedProperty)
			{
				case PropertyScreenName:
				{
					ReadScreenNameValue(entity, reader, out overChar);
					return;
				}
				case PropertyOauthToken:
				{
					ReadOauthTokenValue(entity, reader, out overChar);
					return;
				}
				case PropertyOauthTokenSecret:
				{
					ReadOauthTokenSecretValue(entity, reader, out overChar);
					return;
				}
				case PropertyId:
				{
					ReadIdValue(entity, reader, out overChar);
					return;
				}
				default:
					// The value of an unrecognized member is skipped, and the entity is left
					// unchanged.
					reader.SkipItem(out overChar);
					return;
			}
		}

		/// <summary>
		/// Each reader method takes the next non-whitespace character and hands it to ReadString as
		/// the start of the value; overChar comes straight back from ReadString.
		/// </summary>
		private void ReadScreenNameValue(global::velneNex.Umbrella.Components.Social.Entities.TwitterUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.ScreenName = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadOauthTokenValue(global::velneNex.Umbrella.Components.Social.Entities.TwitterUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.OauthToken = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadOauthTokenSecretValue(global::velneNex.Umbrella.Components.Social.Entities.TwitterUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.OauthTokenSecret = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		/// <summary>
		/// Id is reached through a SocialUser cast, so the member declared on SocialUser is the one
		/// set here and the one read in SerializeCore.
		/// </summary>
		private void ReadIdValue(global::velneNex.Umbrella.Components.Social.Entities.TwitterUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			((global::velneNex.Umbrella.Components.Social.Entities.SocialUser)entity).Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::velneNex.Umbrella.Components.Social.Entities.TwitterUser entity)
		{
			// The cast to object makes this a reference test that no == operator on TwitterUser
			// can alter.
			if ((object)entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var ScreenName = entity.ScreenName;
				// A null member produces no key at all. Names are written in exact case, and the
				// case-insensitive map still reads them back.
				if (ScreenName != null)
				{
					jsonObjectWriter.WritePropertyName("ScreenName");
					writer.WriteStringValue(ScreenName);
				}

				var OauthToken = entity.OauthToken;
				if (OauthToken != null)
				{
					jsonObjectWriter.WritePropertyName("OauthToken");
					writer.WriteStringValue(OauthToken);
				}

				var OauthTokenSecret = entity.OauthTokenSecret;
				if (OauthTokenSecret != null)
				{
					jsonObjectWriter.WritePropertyName("OauthTokenSecret");
					writer.WriteStringValue(OauthTokenSecret);
				}

				var Id = ((global::velneNex.Umbrella.Components.Social.Entities.SocialUser)entity).Id;
				if (Id != null)
				{
					jsonObjectWriter.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}
			}
		}
	}
}
