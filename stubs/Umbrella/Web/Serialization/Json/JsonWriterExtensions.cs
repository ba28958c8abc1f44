// Stand-in for the maker's JSON object-writing helper (velneNex.Umbrella.Extensions.JsonWriterExtensions): OpenObject
// writes '{' and gives a writer that puts a comma before every property name but the first, and '}' when disposed.
using System;
using Umbrella.Web.Serialization.Json;

namespace velneNex.Umbrella.Extensions
{
	public static class JsonWriterExtensions
	{
		public static JsonObjectWriter OpenObject(this JsonWriter writer)
		{
			writer.Write('{');
			return new JsonObjectWriter(writer);
		}

		public sealed class JsonObjectWriter : IDisposable
		{
			private readonly JsonWriter _writer;
			private bool _hasProperty;

			internal JsonObjectWriter(JsonWriter writer)
			{
				_writer = writer;
			}

			public void WritePropertyName(string name)
			{
				if (_hasProperty)
				{
					_writer.Write(',');
				}
				_hasProperty = true;
				_writer.WritePropertyName(name);
			}

			public void Dispose()
			{
				_writer.Write('}');
			}
		}
	}
}
