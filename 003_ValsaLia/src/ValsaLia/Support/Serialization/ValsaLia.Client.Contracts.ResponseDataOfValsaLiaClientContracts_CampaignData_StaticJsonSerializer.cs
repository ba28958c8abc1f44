/*
 * Reads and writes a ResponseData wrapping CampaignData as a JSON object with two members, Status
 * and Data. Neither value is parsed here. ReadProperty matches the name without regard to case and
 * hands the reader to the Instance of the ResponseStatusData or CampaignData serializer, and
 * SerializeCore passes each non-null member to that same serializer's Serialize. Unknown members
 * are skipped, a null wrapper is written as JSON null, and one shared instance is reached through
 * Instance.
 */
#pragma warning disable 618

using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public  sealed class ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer
		: global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData>>
	{
		/// <summary>
		/// These are used only as switch labels and map values; -1 is reserved for names not in the
		/// map.
		/// </summary>
		const int PropertyStatus = 0;
		const int PropertyData = 1;
		static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData>> _instance = null;
		/// <summary>
		/// The keys match without regard to case, so "status", "Status" and "STATUS" all resolve to
		/// 0.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "STATUS", PropertyStatus },
			{ "DATA", PropertyData },
		};

		public ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData>> Instance
		{
			get
			{
				// The first get creates the instance, and later gets reuse it.
				if (_instance == null)
				{
					_instance = new ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer();
				}
				return _instance;
			}
		}

		protected override void ReadProperty(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData> entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// GetValueOrDefault gives -1 for a missing name, and -1 reaches the default branch.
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

		private void ReadStatusValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// The first non-whitespace character is consumed here and passed on, so the nested
			// serializer starts with that character already in hand.
			entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		private void ReadDataValue(global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Data = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}


		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData> entity)
		{
			// A null wrapper becomes JSON null rather than an empty object.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var Status = entity.Status;
				// A null Status or Data is omitted. Otherwise the nested serializer writes the
				// value right after its name.
				if (Status != null)
				{
					jsonObjectWriter.WritePropertyName("Status");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance
						.Serialize(writer, Status);
				}

				var Data = entity.Data;
				if (Data != null)
				{
					jsonObjectWriter.WritePropertyName("Data");
					global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance
						.Serialize(writer, Data);
				}
			}
		}
	}
}
