/*
 * Converts objects to and from JSON text with Newtonsoft.Json, timing each call with
 * Performance.Measure.
 */
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Patterns.Serialization;

namespace ApplicationFramework.Serialization
{
	public sealed class JSonSerializer : ISerializer
	{
		/// <summary>
		/// Static, so one lock is shared by every instance, and reads and writes never run at the
		/// same time.
		/// </summary>
		private static readonly object _lock = new object();

		T ISerializer.Deserialize<T>(Stream stream)
		{
			using (Performance.Measure("JSonSerializer.Deserialize"))
			{
				lock (_lock)
				{
					var textStream = stream.ReadToEnd();

					using (Performance.Measure("JSonSerializer.Deserialize.Inner"))
					{
						return JsonConvert.DeserializeObject<T>(textStream);
					}
				}
			}
		}

		Stream ISerializer.Serialize<T>(T instance)
		{
			using (Performance.Measure("JSonSerializer.Deserialize"))
			{
				lock (_lock)
				{
					using (Performance.Measure("JSonSerializer.Serialize.Inner"))
					{
						var textToWrite = JsonConvert.SerializeObject(instance);

						// The result is a new MemoryStream over the UTF-8 bytes, positioned at 0,
						// and the caller owns and disposes it.
						return new MemoryStream(Encoding.UTF8.GetBytes(textToWrite));
					}
				}
			}
		}
	}
}
