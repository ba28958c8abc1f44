/*
 * Contract for packing named byte arrays into one archive and unpacking a stream into named entry
 * streams.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ValsaLia.Business.Contracts
{
    public interface ICompressionService
    {
        /// <summary>
        /// The optional selector gets the unpacked name-to-stream map and returns the map the
        /// caller receives; it defaults to null.
        /// </summary>
        Task<IDictionary<string, Stream>> Decompress(CancellationToken ct, Stream stream, Func<IDictionary<string, Stream>, IDictionary<string, Stream>> selector = null);

        Task<byte[]> Compress(CancellationToken ct, IDictionary<string, byte[]> entries);
    }
}
