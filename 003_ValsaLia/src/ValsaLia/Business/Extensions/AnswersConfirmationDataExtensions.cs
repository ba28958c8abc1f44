/*
 * Maps an answers confirmation contract onto the AnswersConfirmation entity by copying its five
 * fields one to one.
 */
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class AnswersConfirmationDataExtensions
	{
		/// <summary>
		/// A null source is dereferenced rather than handled.
		/// </summary>
		public static AnswersConfirmation ToAnswersConfirmation(this AnswersConfirmationData source)
		{
			return new AnswersConfirmation
			{
				AnswerBytesReceived = source.AnswerBytesReceived,
				AnsweredAt = source.AnsweredAt,
				EncKeyBytesReceived = source.EncKeyBytesReceived,
				EventId = source.EventId,
				UserBucket = source.UserBucket,
			};
		}
	}
}
