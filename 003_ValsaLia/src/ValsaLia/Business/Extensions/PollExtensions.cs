/*
 * Turns a Poll into a ContestQuestion whose five answers are shuffled. Each answer keeps its
 * original letter A to E, so a chosen answer still maps back to its poll choice.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using System.Linq;
using static ValsaLia.Client.Constants;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Extensions
{
	public static class PollExtensions
	{
		public static ContestQuestion ToContestQuestion(this Poll poll)
		{
			return new ContestQuestion(poll.PollId, poll.Question, GetChoices(poll));
		}

		private static ContestAnswer[] GetChoices(Poll poll)
		{
			return ApplicationFramework.Extensions.EnumerableExtensions.Shuffle(new[]
			{
				new ContestAnswer(poll.ChoiceA, PollAnswerChoice.A),
				new ContestAnswer(poll.ChoiceB, PollAnswerChoice.B),
				new ContestAnswer(poll.ChoiceC, PollAnswerChoice.C),
				new ContestAnswer(poll.ChoiceD, PollAnswerChoice.D),
				new ContestAnswer(poll.ChoiceE, PollAnswerChoice.E)
			}).ToArray();
		}
	}
}
