// Stand-in for the maker's velneNex.Umbrella.Patterns.Serialization.ISerializer: turns a value of a type known at
// compile time into a stream and back.
using System.IO;

namespace velneNex.Umbrella.Patterns.Serialization
{
	public interface ISerializer
	{
		T Deserialize<T>(Stream stream);

		/// <summary>
		/// A new stream, positioned at its start, that the caller owns.
		/// </summary>
		Stream Serialize<T>(T instance);
	}
}
