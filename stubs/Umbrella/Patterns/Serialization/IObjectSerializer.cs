// Stand-in for the maker's velneNex.Umbrella.Patterns.Serialization.IObjectSerializer: serialization of values whose
// type is given at run time, to and from strings and streams.
using System;
using System.IO;
using System.Text;

namespace velneNex.Umbrella.Patterns.Serialization
{
	public interface IObjectSerializer
	{
		bool IsSerializable(Type valueType);

		string ToString(object value, Type valueType);

		/// <summary>
		/// A new stream, positioned at its start, that the caller owns.
		/// </summary>
		Stream ToStream(object value, Type valueType);

		/// <summary>
		/// Appends to the text already in targetString.
		/// </summary>
		void WriteToString(object value, Type valueType, StringBuilder targetString);

		void WriteToStream(object value, Type valueType, Stream targetStream, bool canDisposeTargetStream = true);

		object FromString(string value, Type targetType);

		object FromStream(Stream stream, Type targetType);
	}
}
