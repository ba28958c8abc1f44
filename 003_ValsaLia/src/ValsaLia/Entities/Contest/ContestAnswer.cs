/*
 * An immutable answer option for a contest question: the label to display and the poll choice it
 * maps to.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Entities.Contest
{
	[Bindable]
	[Immutable]
	public class ContestAnswer
	{
		public string Label { get; }

		public PollAnswerChoice Choice { get; }

		public ContestAnswer(string label, PollAnswerChoice choice)
		{
			Label = label;
			Choice = choice;
		}
	}
}
