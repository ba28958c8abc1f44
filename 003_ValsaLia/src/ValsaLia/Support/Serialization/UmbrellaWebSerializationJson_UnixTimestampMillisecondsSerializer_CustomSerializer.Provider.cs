using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization
{
	internal sealed partial class UmbrellaWebSerializationJson_UnixTimestampMillisecondsSerializer_CustomSerializer
	{
		/// <summary>
		/// The app's static serializers, handed to the custom serializer on every read and write.
		/// </summary>
		private readonly IStaticSerializerProvider _staticSerializers;
	}
}
