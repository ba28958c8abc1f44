/*
 * An exception that wraps an inner exception and keeps the Event it was raised for.
 */
using System;
using JetBrains.Annotations;

namespace ValsaLia.Entities.Exceptions
{
	[PublicAPI]
	public class ContestException : Exception
	{
		public ContestException(Event @event, string message, Exception innerException)
			: base(message, innerException)
		{
			Event = @event;
		}

		public Event Event { get; }
	}
}
