/*
 * Typed deserialization; a result that is not a T comes back as null instead of throwing.
 */
using System.IO;
using velneNex.Umbrella.Patterns.Serialization;

namespace ValsaLia.Business.Extensions
{
	public static class ObjectSerializerExtensions
	{
		public static T FromStream<T>(this IObjectSerializer serializer, Stream stream) where T : class => serializer.FromStream(stream, typeof(T)) as T;
	}
}
