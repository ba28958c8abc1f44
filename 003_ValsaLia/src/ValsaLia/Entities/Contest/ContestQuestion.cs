/*
 * An immutable contest question: a numeric id, its text, and the answer choices stored as the
 * array passed in.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;

namespace ValsaLia.Entities.Contest
{
	[Bindable]
	[Immutable]
	public class ContestQuestion
	{
		public int Id { get; }

		public string Question { get; }

		public ContestAnswer[] Choices { get; }

		public ContestQuestion(int id, string question, ContestAnswer[] choices)
		{
			Id = id;
			Question = question;
			Choices = choices;
		}
	}
}
