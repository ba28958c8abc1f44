/*
 * Encrypted answer bytes and key bytes, each paired with an MD5 digest.
 */
using JetBrains.Annotations;

namespace ValsaLia.Entities
{
	[PublicAPI]
	public class EncryptedAnswers
	{
		public byte[] Value { get; set; }

		public byte[] Keys { get; set; }

		public byte[] ValueMD5 { get; set; }

		public byte[] KeysMD5 { get; set; }
	}
}
