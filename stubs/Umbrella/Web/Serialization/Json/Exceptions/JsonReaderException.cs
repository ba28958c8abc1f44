// Stand-in for the maker's Umbrella.Web.Serialization.Json.Exceptions.JsonReaderException: the text read is not the
// JSON the serializer expects.
using System;

namespace Umbrella.Web.Serialization.Json.Exceptions
{
	public sealed class JsonReaderException : Exception
	{
		public JsonReaderException(string message)
			: base(message)
		{
		}
	}
}
