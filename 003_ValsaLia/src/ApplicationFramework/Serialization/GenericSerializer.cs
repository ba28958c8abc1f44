/*
 * Picks a serializer per requested type from builders registered under that type, then forwards
 * the call to whatever object the builder produces. Register must run for a type before
 * Deserialize or Serialize is called for it, or the call throws InvalidOperationException.
 */
using System;
using System.Diagnostics.Contracts;
using System.IO;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Extensions;
using System.Collections.Generic;
using velneNex.Umbrella.Patterns.Serialization;

namespace ApplicationFramework.Serialization
{
	public sealed class GenericSerializer : ISerializer
	{
		private readonly SynchronizedDictionary<Type, Func<object>> _store = new SynchronizedDictionary<Type, Func<object>>();

		/// <summary>
		/// The builder is wrapped with AsMemoized before it is stored under typeof(T).
		/// </summary>
		public void Register<T>(Func<object> builder)
		{
			_store.Add(typeof(T), builder.AsMemoized());
		}

		T ISerializer.Deserialize<T>(Stream stream)
		{
			// An IDeserializer<T> is tried first, then a general ISerializer. If the lookup yields
			// no instance, neither cast matches and the method throws.
			var instance = _store.GetValueOrDefault(typeof(T)).SelectOrDefault(d => d());

			var instanceAsReader = instance as IDeserializer<T>;

			if (instanceAsReader != null)
			{
				return instanceAsReader.Deserialize(stream);
			}

			var instanceAsSerializer = instance as ISerializer;
			// The cast to object makes this a plain reference comparison against null.
			if ((object)instanceAsSerializer != null)
			{
				return instanceAsSerializer.Deserialize<T>(stream);
			}

			throw new InvalidOperationException("Deserializer for type {0} not found".InvariantCultureFormat(typeof(T)));
		}

		Stream ISerializer.Serialize<T>(T instance)
		{
			// Only the ISerializer case is handled here, so a type registered with nothing but an
			// IDeserializer<T> can be read but throws when written.
			var instanceAsWriter = _store.GetValueOrDefault(typeof(T)).SelectOrDefault(d => d()) as ISerializer;
			if (instanceAsWriter != null)
			{
				return instanceAsWriter.Serialize(instance);
			}

			throw new InvalidOperationException("Serializer for type {0} not found".InvariantCultureFormat(typeof(T)));
		}
	}
}
