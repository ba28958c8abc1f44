using System.IO;

namespace ApplicationFramework.Serialization
{
	/// <summary>
	/// Deserializes a stream to an object of a given type.
	/// </summary>
	/// <typeparam name="T">The type of the objects.</typeparam>
	public interface IDeserializer<T>
	{
		/// <summary>
		/// Deserializes from a stream.
		/// </summary>
		/// <param name="stream">The source of data.</param>
		/// <returns>The deserialized object.</returns>
		T Deserialize(Stream stream);
	}
}
