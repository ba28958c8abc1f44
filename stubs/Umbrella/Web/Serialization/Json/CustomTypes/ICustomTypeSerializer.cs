// Stand-in for the maker's Umbrella.Web.Serialization.Json.CustomTypes.ICustomTypeSerializer<T>: reads and writes a
// value of T in a form of its own, with the app's static serializers at hand for any parts it holds.
namespace Umbrella.Web.Serialization.Json.CustomTypes
{
	public interface ICustomTypeSerializer<T>
	{
		T Read(JsonReader reader, char firstChar, out char? overChar, IStaticSerializerProvider serializers);

		void Write(JsonWriter writer, T value, IStaticSerializerProvider serializers);
	}
}
