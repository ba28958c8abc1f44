/*
 * Reads and writes RemoteTimeData as a JSON object with a single RemoteTime member. In both
 * directions, the value is handled by the Instance of the UnixTimestampMillisecondsSerializer
 * custom serializer. Any other incoming member is skipped, and a null entity is written as JSON
 * null.
 */
#pragma warning disable 618

using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public  sealed class ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer
		: global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.RemoteTimeData>
	{
		/// <summary>
		/// This is the sole index; a lookup result of -1 marks any other name.
		/// </summary>
		const int PropertyRemoteTime = 0;
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.RemoteTimeData> _instance = null;
		/// <summary>
		/// Matching ignores case, so "remoteTime" resolves to 0.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(1, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "REMOTETIME", PropertyRemoteTime },
		};

		public ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.RemoteTimeData> Instance
		{
			get
			{
				// The instance is built lazily, on the first get.
				if (_instance == null)
				{
					_instance = new ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer();
				}
				return _instance;
			}
		}

		protected override void ReadProperty(global::ValsaLia.Client.Contracts.RemoteTimeData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var resolvedProperty = _propertyMap.GetValueOrDefault(propertyName, -1);

			switch (resolvedProperty)
			{
				case PropertyRemoteTime:
				{
					ReadRemoteTimeValue(entity, reader, out overChar);
					return;
				}
				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		private void ReadRemoteTimeValue(global::ValsaLia.Client.Contracts.RemoteTimeData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// The leading non-whitespace character is read here and passed on. The custom
			// serializer parses the value from it, and its result is stored directly.
			entity.RemoteTime = global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.RemoteTimeData entity)
		{
			// A null entity yields JSON null, not an object.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var RemoteTime = entity.RemoteTime;
				// No null check comes before this, so every object written here carries a
				// RemoteTime key; the form of its value is left to the custom serializer.
				jsonObjectWriter.WritePropertyName("RemoteTime");
				global::ValsaLia.Support.Serialization.UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer.Instance
					.Serialize(writer, RemoteTime);
			}
		}
	}
}
