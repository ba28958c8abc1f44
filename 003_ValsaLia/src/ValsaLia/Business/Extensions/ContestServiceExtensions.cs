/*
 * Shorthand streams and calls over IContestService. They cover the next contest's start date,
 * notifying a finished step with no payload, and a signal when the next contest's campaign
 * changes.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Extensions;
using ValsaLia.Business.Contracts;
using System.Linq;
using System.Reactive;
using System.Reactive.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Linq.Expressions;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Business.Extensions
{
	public static class ContestServiceExtensions
	{
		/// <summary>
		/// Emits null whenever the next contest is null.
		/// </summary>
		public static IObservable<DateTimeOffset?> GetAndObserveNextContestDate(this IContestService service)
			=> service.GetAndObserveNextContest().Select(e => e?.StartDate);

		public static async Task NotifyStepEnded(this IContestService service, CancellationToken ct, ContestState state)
			=> await service.NotifyStepEnded<object>(ct, state, null);

		/// <summary>
		/// Consecutive contests in the same campaign emit nothing. Only a change of campaign id,
		/// including to or from null, emits a Unit.
		/// </summary>
		public static IObservable<Unit> GetAndObserveCampaignChanged(this IContestService service)
			=> service.GetAndObserveNextContest().Select(contest => contest?.CampaignId).DistinctUntilChanged().SelectUnit();
	}
}
