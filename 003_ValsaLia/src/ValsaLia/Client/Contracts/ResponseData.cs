/*
 * Wraps every server reply: a status block with code, message and error, plus a typed Data
 * payload.
 */
using Newtonsoft.Json;
using velneNex.Umbrella;

namespace ValsaLia.Client.Contracts
{
	[Immutable]
	[InternalsWriteableFrom("ValsaLia.Support.Serialization")]
	public class ResponseData<T>
	{
        public ResponseStatusData Status { get; internal set; }

		public T Data { get; internal set; }

        /// <summary>
        /// Only code 2000 counts as success; a missing Status also reads as an error, since null
        /// never equals 2000.
        /// </summary>
        public bool IsError => (Status?.Code != 2000);
	}

    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class ResponseStatusData
    {
        public int Code { get; internal set; }

        public string Message { get; internal set; }

        public string Error { get; internal set; }
    }
}
