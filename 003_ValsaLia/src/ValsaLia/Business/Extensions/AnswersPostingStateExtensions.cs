/*
 * Treats a posting state as final when it is Confirmed or Error; every other state counts as still
 * in progress.
 */
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Extensions
{
	public static class AnswersPostingStateExtensions
	{
		public static bool IsFinal(this AnswersPostingState state)
		{
			return state == AnswersPostingState.Confirmed || state == AnswersPostingState.Error;
		}
	}
}
