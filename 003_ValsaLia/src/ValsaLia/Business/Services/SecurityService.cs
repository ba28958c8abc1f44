/*
 * Decrypts AES-CBC streams with a key and IV from the caller, encrypts byte payloads under a fresh
 * AES key and IV, and copies streams into internal storage files. Encrypt wraps the AES key pair
 * in an RSA-encrypted serialized EventKey and computes MD5 hashes of both ciphertexts. It then
 * passes the four arrays to a caller-supplied factory. EncryptAnswers is one such caller, which
 * maps them onto EncryptedAnswers. The serializer is used only to turn the EventKey into text.
 */
#region Usings directives

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Helpers;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Serialization;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Entities;
using ValsaLia.Entities;

#endregion

namespace ValsaLia.Business.Services
{
    /// <summary>
    /// Encryption Service.
    /// </summary>
    public class SecurityService : ISecurityService
    {
        private readonly IObjectSerializer _serializer;
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityService" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">serializer</exception>
        public SecurityService(ISerializer serializer)
        {
            // The "as" cast gives null when the serializer does not implement IObjectSerializer.
            // NotNull therefore rejects both a null argument and a serializer without that
            // interface.
            _serializer = (serializer as IObjectSerializer).Validation()
                .NotNull("serializer");
        }

        public async Task<DecryptionObject> Decrypt(CancellationToken ct, EncryptionObject input, string key, string iv)
        {
            // The ASCII byte counts must be valid AES sizes: a 16, 24 or 32 byte key and a 16 byte
            // IV. Otherwise the Key or IV setter throws.
            byte[] keyBytes = Encoding.ASCII.GetBytes(key);
            byte[] ivBytes = Encoding.ASCII.GetBytes(iv);

            using (AesCryptoServiceProvider cryptoProvider = new AesCryptoServiceProvider())
            {
                cryptoProvider.Key = keyBytes;
                cryptoProvider.IV = ivBytes;
                cryptoProvider.Padding = PaddingMode.PKCS7; // default
                cryptoProvider.Mode = CipherMode.CBC; // default

                ICryptoTransform cryptoTransform = cryptoProvider.CreateDecryptor();
                // Nothing is decrypted here. The returned CryptoStream decrypts input.Encrypted
                // only as it is read.
                return new DecryptionObject(new CryptoStream(input.Encrypted, cryptoTransform, CryptoStreamMode.Read));
            }
        }

        /// <summary>
        /// Encrypts the answer.
        /// </summary>
        /// <param name="data">The answer.</param>
        /// <returns>The encrypted answers</returns>
        public Task<EncryptedAnswers> EncryptAnswers(CancellationToken ct, byte[] data)
        {
            // The factory takes its arguments in the same order Encrypt passes them: data, keys,
            // data hash, keys hash.
            Func<byte[], byte[], byte[], byte[], EncryptedAnswers> factory = (encryptedData, encryptedKeys, encryptedDataMD5, encryptedKeysMD5) => new EncryptedAnswers
            {
                Value = encryptedData,
                Keys = encryptedKeys,
                ValueMD5 = encryptedDataMD5,
                KeysMD5 = encryptedKeysMD5
            };

            return Encrypt<EncryptedAnswers>(ct, data, factory);
        }

        public async Task<T> Encrypt<T>(CancellationToken ct, byte[] data, Func<byte[], byte[], byte[], byte[], T> factory)
        {
            // If any step throws, the exception is logged and swallowed at the catch. The method
            // then returns default(T), which is null for reference types, so callers must check
            // the result.
            T entity = default(T);

            try
            {
                using (AesCryptoServiceProvider aes = new AesCryptoServiceProvider())
                {
                    // key and vectors
                    aes.GenerateKey();
                    // A new key and IV are generated on every call, so each payload can be
                    // decrypted only with its own RSA-wrapped EventKey.
                    aes.GenerateIV();
                    aes.Padding = PaddingMode.PKCS7; // default
                    aes.Mode = CipherMode.CBC; // default

                    // Encrypt
                    ICryptoTransform cryptoTransform = aes.CreateEncryptor();

                    // Create output stream
                    byte[] encryptedData = null;

                    using (MemoryStream memOutput = new MemoryStream())
                    {
                        using (CryptoStream encryptStream = new CryptoStream(memOutput, cryptoTransform, CryptoStreamMode.Write))
                        {
                            using (StreamWriter swEncrypt = new StreamWriter(encryptStream))
                            {
                                // The plaintext written is this decoded text, encoded again by the
                                // StreamWriter's UTF-8 encoding, rather than the raw input bytes.
                                var value = Encoding.Default.GetString(data);

                                await swEncrypt.WriteAsync(value);
                                await swEncrypt.FlushAsync();
                                // FlushFinalBlock writes the last padded block into memOutput. It
                                // has to run before the read below, and while the CryptoStream is
                                // still open, because disposing it would also close memOutput.
                                encryptStream.FlushFinalBlock();

                                // Writing left the position at the end, and reading from there
                                // would return no bytes.
                                memOutput.Seek(0, SeekOrigin.Begin); // Reset the position to start reading the stream
                                encryptedData = await memOutput.ReadBytesAsync();
                            }
                        }
                    }

                    // MD5
                    byte[] encryptedDataMD5 = ComputeMD5Hash(encryptedData);

                    // Encrypt symmetric key with asymmetric key
                    using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                    {
                        // Import key
                        var parameters = rsa.ExportParameters(false);
                        // Only the modulus is replaced, with the bytes of this embedded string.
                        // The exponent stays as exported from the provider's own freshly generated
                        // key.
                        parameters.Modulus = Encoding.UTF8.GetBytes("MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEA2RV66Y66g30doS36ek/Jqvqn8PkSAVJWm5gWyEuGklBb4UF136Di7mA3rVGwER7CIjCYypIf36iy0oT4eQ76ns+bvHG1SxYqpr5FRVD2X8tcUHPjYwejVSMoaU7fZQ1o9kiHTWe7hKdTBNw5ZFMavCdaXTQIgr+7NjV9hhdtWiqZqfhthzPF0x2V8DAvGHW8wZ8G8wepeZZ9OchH3BEJyFaSutdoaP5w1+MKJ5nbvljN6ev/XS3IEoOniiUn0xGe+mFBVythhpB5Ur8RUlJfA7sHsS1qT0ZNdSidM2GcCqISx1cGD8xcdRpDlyK2YTGMIcRu29MfnKL62/QylUAg7B4BUBNCYDxpLeWe7KGO25snxTU/Od9GC6trp5wCgFSo8fslyBHL5odJooVJ58iAwZ7+94efqu+6wKHOpAcTYhZc7fVX7MnC2OJrhEWZqUI3jgFve0SZsZJxtXEv4Nq/NHueCiYV4vQwe1AVs7nCtiDuYPpi5/0k+U77hLNnNWqQtrDX9d4K7y6G2lh6b3O0ridh5cyxd1Ge3PiKzHMyzmErFmdcibt93XQSuizqZOEBjECHi1tXDw1Do/0rEvXzF/cnvwwW4cw6xNAjLDcwBJvVqZGJLW51b9SuhaNgnrWXlvruAzLtY5yGs6jWnwHQTICFWrDRsFUF7xSCTfX9hGcCAwEAAQ==");
                        rsa.ImportParameters(parameters);

                        EventKey key = new EventKey
                        {
                            Key = Encoding.UTF8.GetString(aes.Key),
                            IV = Encoding.UTF8.GetString(aes.IV)
                        };

                        string keyValue = _serializer.ToString(key, typeof(EventKey));
                        byte[] keyBuffer = Encoding.UTF8.GetBytes(keyValue);
                        // Passing false selects PKCS#1 v1.5 padding. The serialized key text must
                        // fit within the modulus length minus 11 bytes, or Encrypt throws and the
                        // method returns default(T).
                        byte[] encryptedKeys = rsa.Encrypt(keyBuffer, false);

                        // MD5
                        byte[] encryptedKeysMD5 = ComputeMD5Hash(encryptedKeys);

                        entity = factory(encryptedData, encryptedKeys, encryptedDataMD5, encryptedKeysMD5);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("The bytes could not be encrypted", ex);
            }

            return entity;
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of the whole array.
        /// </summary>
        private byte[] ComputeMD5Hash(byte[] data)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                using (MemoryStream memData = new MemoryStream(data))
                {
                    return md5.ComputeHash(memData);
                }
            }
        }

        /// <summary>
        /// Stores the stream into internal storage.
        /// </summary>
        /// <param name="inputStream">The stream to store.</param>
        /// <returns>The file path.</returns>
        public async Task<string> Store(CancellationToken ct, Stream inputStream, string filename)
        {
            // The delegate gets an output stream and its own token, and the method returns
            // whatever this helper returns for the file name.
            return await HardwareHelper.GetInternalFilePath(ct, filename, true, async (ct2, outputStream) =>
			{
				// One 1 MB buffer is reused for every chunk instead of being allocated per read.
				const int bufferSize = 1048576; // 1MB
				byte[] buffer = new byte[bufferSize]; ; // 1MB

				while (true)
				{
					int bytesRead = await inputStream.ReadAsync(buffer, 0, buffer.Length, ct2);

					// ReadAsync returns 0 at the end of the stream, which ends the copy. Only
					// bytesRead bytes are written, so a 2.5 MB input is written as 1 MB, 1 MB and
					// 0.5 MB before the zero read stops the loop.
					if (bytesRead <= 0) break;

					await outputStream.WriteAsync(buffer, 0, bytesRead, ct2);
				}
            });
        }
    }
}
