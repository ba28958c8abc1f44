/*
 * Reads a stream to text and deserializes it to T with Newtonsoft.Json, returning default(T)
 * instead of throwing when parsing fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Patterns.Serialization;

namespace ApplicationFramework.Serialization
{
	public class ReflectionDeserializer<T> : IDeserializer<T>
	{
		/// <summary>
		/// A static field in a generic class exists once per closed type, so calls for different T
		/// do not block each other.
		/// </summary>
		private static readonly object _lock = new object();

		public T Deserialize(Stream stream)
		{
			using (Performance.Measure("ReflectionDeserializer.Inclusive"))
			{
				var textStream = stream.ReadToEnd();

				try
				{
					lock (_lock)
					{
						using (Performance.Measure("ReflectionDeserializer.Inner"))
						{
							return (T)JsonConvert.DeserializeObject(textStream, typeof(T));
						}
					}
				}
				catch (Exception)
				{
					if (Debugger.IsAttached)
					{
						Debugger.Break();
					}
					// Any parse exception ends here and yields null for reference types or zero
					// for value types. ReadToEnd sits outside the try, so errors while reading the
					// stream still propagate.
					return default(T);
				}
			}
		}
	}
}
