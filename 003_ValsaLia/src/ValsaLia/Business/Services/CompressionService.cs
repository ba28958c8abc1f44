using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using SharpCompress.Common;
using SharpCompress.Reader;
using SharpCompress.Writer;
using ValsaLia.Business.Contracts;

namespace ValsaLia.Business.Services
{
	public class CompressionService : ICompressionService
	{
		/// <summary>
		/// Decompress a file as a <see cref="Stream"/>
		/// </summary>
		/// <param name="ct"></param>
		/// <param name="stream">The stream to decompress</param>
		/// <param name="selector">The method to apply to the incoming entries.</param>
		/// <returns>
		/// If a <paramref name="selector"/> was specified, the result of the selector. Otherwise, the 
		/// decompressed entries.
		/// </returns>
		public async Task<IDictionary<string, Stream>> Decompress(CancellationToken ct, Stream stream, Func<IDictionary<string, Stream>, IDictionary<string, Stream>> selector = null)
		{
			// Use a dictionary to carry the entries. It's still a tad annoying that we're switching
			// between streams and byte[]'s, but we could concievably use 3rd party libs to do the extraction.
			var entries = new Dictionary<string, Stream>();
			try
			{
				// KeepStreamsOpen leaves the caller's stream open after the reader is disposed, so
				// the caller keeps ownership of it.
				using (IReader reader = ReaderFactory.Open(stream, Options.KeepStreamsOpen))
				{
					while (reader.MoveToNextEntry())
					{
						// Directory entries carry no content and are left out, so only files
						// appear as keys.
						if (!reader.Entry.IsDirectory)
						{
							using (var entryStream = reader.OpenEntryStream())
							{
								// The entry stream is disposed at the end of this block, so its
								// content is copied into a seekable stream that outlives the
								// reader.
								var memoryStream = entryStream.ToSeekable();
								// A repeated entry key makes Add throw. That lands in the catch
								// below, and the entries read so far are still returned.
								entries.Add(reader.Entry.Key, memoryStream);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are logged, not rethrown: a partial or empty dictionary goes to the
				// selector as if decompression succeeded.
				this.Log().Error("The stream could not be decompressed", ex);
			}

			// With no selector, the raw entries are returned unchanged.
			return selector.SelectOrDefault(s => s(entries), entries);
		}

		public async Task<byte[]> Compress(CancellationToken ct, IDictionary<string, byte[]> entries)
		{
			byte[] bytes = null;

			try
			{
				using (var stream = new MemoryStream())
				{
					// Add all the files
					var tarStream = new MemoryStream();
					using (IWriter tarWriter = WriterFactory.Open(tarStream, ArchiveType.Tar, CompressionType.None))
					{
						// Fill the tar file
						foreach (var entry in entries)
						{
							using (var entryStream = new MemoryStream(entry.Value))
							{
								tarWriter.Write(entry.Key, entryStream);
							}
						}
					}

					// Gzip the result
					using (var tarContent = new MemoryStream(tarStream.ToArray()))
					using (IWriter gzipWriter = WriterFactory.Open(stream, ArchiveType.GZip, CompressionType.GZip))
					{
						gzipWriter.Write(string.Empty, tarContent);
					}

					// Rewinds so the read starts at the beginning of the written archive
					// rather than at the end.
					stream.Seek(0, SeekOrigin.Begin);
					bytes = await stream.ReadBytesAsync();
				}
			}
			catch (Exception ex)
			{
				this.Log().Error("The bytes could not be compressed", ex);
			}

			// Null when any step above threw. An empty entries map still yields bytes.
			return bytes;
		}
	}
}
