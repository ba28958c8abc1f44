/*
 * Holds an encrypted Stream, set by the constructor and only readable by callers.
 */
namespace ValsaLia.Business.Entities
{
	using System.IO;

	public class EncryptionObject
	{
		public Stream Encrypted { get; private set; }

		public EncryptionObject(Stream encrypted)
		{
			Encrypted = encrypted;
		}
	}
}
