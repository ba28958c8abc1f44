/*
 * An immutable pair of a posting state and optional free-form text, which defaults to null.
 */
namespace ValsaLia.Entities.Contest
{
	public class AnswersPostingStep
	{
		public AnswersPostingStep(AnswersPostingState state, string customData = null)
		{
			State = state;
			CustomData = customData;
		}

		public AnswersPostingState State { get; }

		public string CustomData { get; }
	}
}
