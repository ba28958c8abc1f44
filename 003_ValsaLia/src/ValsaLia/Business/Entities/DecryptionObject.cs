/*
 * Holds a CryptoStream of decrypted data, set once by the constructor and read-only to callers.
 */
namespace ValsaLia.Business.Entities
{
	using System.Security.Cryptography;

	public class DecryptionObject
	{
		public CryptoStream Decrypted { get; private set; }

		public DecryptionObject(CryptoStream decrypted)
		{
			Decrypted = decrypted;
		}
	}
}
