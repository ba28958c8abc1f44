/*
 * Reads an entire response stream as one string; disposing the StreamReader also closes the stream
 * passed in, so callers cannot read it afterward.
 */
using ApplicationFramework.Serialization;
using System.IO;



namespace ValsaLia.Client.Serialization
{
    public class HelloWorldDeserializer : IDeserializer<string>
    {
        public string Deserialize(System.IO.Stream stream)
        {
            using (var sr = new StreamReader(stream))
            {
                return sr.ReadToEnd();
            }
        }
    }
}
