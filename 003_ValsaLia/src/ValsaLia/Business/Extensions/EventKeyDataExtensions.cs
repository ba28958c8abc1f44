/*
 * Copies the IV and Key of an EventKeyData contract into an EventKey entity; a null source throws.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using static ValsaLia.Client.Constants;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class EventKeyDataExtensions
	{
		public static EventKey ToEventKey(this EventKeyData source)
		{
			return new EventKey()
			{
				IV = source.IV,
				Key = source.Key
			};
		}
	}
}
