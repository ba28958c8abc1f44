/*
 * A pair of strings holding an initialization vector and a key.
 */
using JetBrains.Annotations;

namespace ValsaLia.Entities
{
	[PublicAPI]
	public class EventKey
	{
		public string IV { get; set; }

		public string Key { get; set; }
	}
}
