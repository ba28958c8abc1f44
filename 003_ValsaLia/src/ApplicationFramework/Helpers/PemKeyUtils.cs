using System.Security.Cryptography;

namespace ApplicationFramework.Helpers
{
	/// <summary>
	/// Reads RSA keys from PEM text.
	/// </summary>
	public static class PemKeyUtils
	{
		/// <summary>
		/// Builds an RSA provider from a PEM private key (PKCS#1 "RSA PRIVATE KEY" or PKCS#8 "PRIVATE KEY"), with its
		/// lines joined by newlines. Malformed text throws ArgumentException.
		/// </summary>
		public static RSACryptoServiceProvider GetRSAProviderFromKey(string privateKey)
		{
			var provider = new RSACryptoServiceProvider();
			provider.ImportFromPem(privateKey);
			return provider;
		}
	}
}
