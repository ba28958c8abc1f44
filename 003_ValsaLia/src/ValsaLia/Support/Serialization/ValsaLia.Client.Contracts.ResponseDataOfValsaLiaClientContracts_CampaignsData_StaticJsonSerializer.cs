/*
 * Reads and writes a ResponseData whose payload is CampaignsData, as a JSON object with Status and
 * Data members. Both members are handled by other serializers. ReadProperty resolves the name
 * without regard to case and lets the Instance of the ResponseStatusData or CampaignsData
 * serializer parse the value, and SerializeCore hands each non-null member to the same serializer.
 * Names outside the map are skipped, and a null wrapper becomes JSON null.
 */
#pragma warning disable 618

using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public  sealed class ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer
		: global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData>>
	{
		/// <summary>
		/// These index values are used only by the map and the switch. Unknown names map to -1,
		/// which neither of them uses.
		/// </summary>
		const int PropertyStatus = 0;
		const int PropertyData = 1;
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData>> _instance = null;
		/// <summary>
		/// Capacity 2 equals the number of entries. Matching ignores case, so a lowercase "data"
		/// key yields 1.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "STATUS", PropertyStatus },
			{ "DATA", PropertyData },
		};

		public ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData>> Instance
		{
			get
			{
				if (_instance == null)
				{
					// The instance is created once, on first access, and handed back on every
					// later get.
					_instance = new ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer();
				}
				return _instance;
			}
		}

		protected override void ReadProperty(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData> entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// For example, "Extra" is not a key, so -1 is returned and the default branch skips
			// its value.
			var resolvedProperty = _propertyMap.GetValueOrDefault(propertyName, -1);

			switch (resolvedProperty)
			{
				case PropertyStatus:
				{
					ReadStatusValue(entity, reader, out overChar);
					return;
				}
				case PropertyData:
				{
					ReadDataValue(entity, reader, out overChar);
					return;
				}
				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		private void ReadStatusValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadDataValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Only the leading non-whitespace character is read here; the CampaignsData serializer
			// parses the rest of the Data value.
			entity.Data = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData> entity)
		{
			// For a null entity, a JSON null is written and no object is opened.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var Status = entity.Status;
				// Status is left out when null instead of being written as null.
				if (Status != null)
				{
					jsonObjectWriter.WritePropertyName("Status");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance
						.Serialize(writer, Status);
				}

				var Data = entity.Data;
				// Data follows the same rule, and in the output it always comes after Status.
				if (Data != null)
				{
					jsonObjectWriter.WritePropertyName("Data");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance
						.Serialize(writer, Data);
				}
			}
		}
	}
}
