/*
 * Contract for decrypting payloads with a key and IV, encrypting answers or arbitrary data, and
 * storing a stream under a filename.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Entities;
using ValsaLia.Entities;

namespace ValsaLia.Business.Contracts
{
    public interface ISecurityService
    {
        Task<DecryptionObject> Decrypt(CancellationToken ct, EncryptionObject encryptionObject, string key, string iv);

        Task<EncryptedAnswers> EncryptAnswers(CancellationToken ct, byte[] data);

        /// <summary>
        /// The factory takes four byte arrays and builds the caller's result type T from them.
        /// </summary>
        Task<T> Encrypt<T>(CancellationToken ct, byte[] data, System.Func<byte[], byte[], byte[], byte[], T> factory);

        Task<string> Store(CancellationToken ct, Stream stream, string filename);
    }
}
