/*
 * Turns an answers-posting state into a resource key: the fixed prefix followed by the state,
 * formatted with invariant culture.
 */
using velneNex.Umbrella.Extensions;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Presentation.Extensions
{
	public static class AnswersPostingStateExtensions
	{
		public static string ToResourceString(this AnswersPostingState state)
		{
			return "AnswersPostingState_{0}".InvariantCultureFormat(state);
		}
	}
}
