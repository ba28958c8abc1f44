/*
 * Reports a posting step as final from its state, and treats a missing step as not final.
 */
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Extensions
{
	public static class AnswersPostingStepExtensions
	{
		public static bool IsFinal(this AnswersPostingStep step)
		{
			if (step == null)
			{
				return false;
			}

			return step.State.IsFinal();
		}
	}
}
