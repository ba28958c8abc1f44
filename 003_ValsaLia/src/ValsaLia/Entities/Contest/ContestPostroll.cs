/*
 * A bindable message shown after a contest event, with a link. All three values are set once in
 * the constructor.
 */
using velneNex.Umbrella.Binding;
using System;

namespace ValsaLia.Entities.Contest
{
	[Bindable]
	public class ContestPostroll
	{
		public ContestPostroll(Event @event, string message, Uri url)
		{
			Event = @event;
			Message = message;
			Url = url;
		}

		public Event Event { get; }

		public string Message { get; }

		public Uri Url { get; }
	}
}
