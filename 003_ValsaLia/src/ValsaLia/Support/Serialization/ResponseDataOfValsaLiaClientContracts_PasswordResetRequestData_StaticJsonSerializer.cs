/*
 * Converts a ResponseData wrapper around PasswordResetRequestData to and from JSON by splitting it
 * into its Status and Data parts and handing each part to the serializer for its type. On reading,
 * ReadProperty looks up each incoming property name in _propertyMap and sends it to one reader per
 * property. On writing, SerializeCore emits an object that holds only the non-null parts. Callers
 * reach a single cached instance through Instance, as every serializer in this folder does for
 * nested types.
 */
using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	/// <remarks />
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public sealed class ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData>>
	{
		/// <summary>
		/// Backing field for Instance; it stays null until the first access creates and stores the
		/// serializer.
		/// </summary>
		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData>> _instance = null;

		/// <summary>
		/// Maps upper-case property names to the case numbers used in ReadProperty; the
		/// OrdinalIgnoreCase comparer makes "status", "Status" and "STATUS" all resolve to 0.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap 
			= new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.OrdinalIgnoreCase)
			{
				{ "STATUS", 0 }
				, { "DATA", 1 }
			}
		;

		/// <remarks />
		public ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer()
		: base(false)
		{
		}

		/// <remarks />
		public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData>> Instance 
			=> _instance ?? (_instance = new ValsaLia.Support.Serialization.ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer());

		/// <remarks />
		protected override void ReadProperty(ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData> entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// A name missing from the map yields -1, which falls to the default branch; "data"
			// gives 1 and goes to ReadDataValue, while "extra" gives -1 and is skipped.
			switch (_propertyMap.GetValueOrDefault(propertyName, -1))
			{
			case 0:
				this.ReadStatusValue(entity, reader, out overChar);
				break;

			case 1:
				this.ReadDataValue(entity, reader, out overChar);
				break;

			default:
				reader.SkipItem(out overChar);
				break;
			}
		}

		private void ReadStatusValue(ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Status is read by its own serializer, so this class depends on
			// ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer keeping the same
			// contract.
			entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadDataValue(ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Data is parsed by the PasswordResetRequestData serializer, starting from the first
			// non-whitespace character of the value.
			entity.Data = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <remarks />
		protected override void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, ValsaLia.Client.Contracts.ResponseData<ValsaLia.Client.Contracts.PasswordResetRequestData> entity)
		{
			// A null entity becomes the JSON literal null rather than an empty object.
			if (entity != null)
			{
				using (var objectWriter = writer.OpenObject())
				{
					var _value = entity.Status;
					// Null parts are left out entirely, so a response with no Data is written with
					// only its Status property.
					if (_value != null)
					{
						objectWriter.WritePropertyName("Status");
						global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize(writer, _value);
					}
					var _value1 = entity.Data;
					if (_value1 != null)
					{
						objectWriter.WritePropertyName("Data");
						global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance.Serialize(writer, _value1);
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
