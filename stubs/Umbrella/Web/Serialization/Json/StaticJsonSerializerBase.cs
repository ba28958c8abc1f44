// Stand-in for the maker's Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<T>: the base of the generated
// serializers of classes. It opens the JSON object, creates the entity and hands each member to ReadProperty;
// writing is left to SerializeCore.
using System;

namespace Umbrella.Web.Serialization.Json
{
	public abstract class StaticJsonSerializerBase<T> : IStaticSerializer<T>
	{
		/// <param name="allowDynamicTypes">Whether a value of a type derived from T would be written by its own
		/// serializer. Every generated serializer passes false, and that is the only behaviour stood in for: a value
		/// is always written as a T.</param>
		protected StaticJsonSerializerBase(bool allowDynamicTypes)
		{
		}

		/// <summary>
		/// An object gives a new T with every known member read; the null literal gives default(T).
		/// </summary>
		public T Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			if (!reader.OpenObject(firstChar, out overChar))
			{
				return default(T);
			}
			var entity = (T)Activator.CreateInstance(typeof(T), nonPublic: true);
			string propertyName = null;
			while (reader.MoveToNextProperty(ref overChar, ref propertyName))
			{
				ReadProperty(entity, propertyName, reader, out overChar);
			}
			return entity;
		}

		public void Serialize(JsonWriter writer, T value)
		{
			SerializeCore(writer, value);
		}

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			SerializeCore(writer, (T)value);
		}

		/// <summary>
		/// Reads the value of one member whose name and colon were read; unknown members are skipped.
		/// </summary>
		protected abstract void ReadProperty(T entity, string propertyName, JsonReader reader, out char? overChar);

		/// <summary>
		/// Writes the value, or the null literal for null.
		/// </summary>
		protected abstract void SerializeCore(JsonWriter writer, T entity);
	}
}
