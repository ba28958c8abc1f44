// Stand-in for the maker's Umbrella.Web.Serialization.Json.CustomDeserializerAttribute: marks a contract member
// whose generated serializer reads and writes it through the given ICustomTypeSerializer.
using System;

namespace Umbrella.Web.Serialization.Json
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class CustomDeserializerAttribute : Attribute
	{
		public CustomDeserializerAttribute(Type serializerType)
		{
		}
	}
}
