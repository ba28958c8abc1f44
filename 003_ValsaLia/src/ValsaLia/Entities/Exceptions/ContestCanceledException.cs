/*
 * An exception that carries only a message, used for a canceled contest.
 */
using System;

namespace ValsaLia.Entities.Exceptions
{
	public class ContestCanceledException : Exception
	{
		public ContestCanceledException(string message)
			: base(message)
		{
		}
	}
}
