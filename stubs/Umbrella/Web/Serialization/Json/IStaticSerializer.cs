// Stand-in for the maker's Umbrella.Web.Serialization.Json contracts: a static serializer reads one value from a
// JsonReader (given its first character) and writes one value to a JsonWriter; a provider hands out the serializer
// registered for a type.
namespace Umbrella.Web.Serialization.Json
{
	public interface IStaticSerializer
	{
		object Deserialize(JsonReader reader, char firstChar, out char? overChar);

		void Serialize(JsonWriter writer, object value);
	}

	public interface IStaticSerializer<T> : IStaticSerializer
	{
		new T Deserialize(JsonReader reader, char firstChar, out char? overChar);

		void Serialize(JsonWriter writer, T value);
	}

	public interface IStaticSerializerProvider
	{
		/// <summary>
		/// The serializer for T, or null when none is registered.
		/// </summary>
		IStaticSerializer Get<T>();
	}

	/// <summary>
	/// Only named by the generated code (a using alias).
	/// </summary>
	public interface IJsonMetadata
	{
	}
}
