/*
 * One step of the contest flow: a state, an optional payload and an optional expiration. The
 * generic subclass only types the constructor argument, and the base stores it as object, so
 * readers must cast Data back.
 */
using System;

namespace ValsaLia.Entities.Contest
{
	public class ContestStep<T> : ContestStepBase
	{
		public ContestStep(ContestState state, T data = default(T), DateTimeOffset? expirationDate = null)
			: base(state, data, expirationDate)
		{
		}
	}

	public abstract class ContestStepBase
	{
		protected ContestStepBase(ContestState state, object data, DateTimeOffset? expirationDate)
		{
			State = state;
			Data = data;
			ExpirationDate = expirationDate;
		}

		public ContestState State { get; }

		public object Data { get; }

		public DateTimeOffset? ExpirationDate { get; }
	}
}
