// Stand-in for the maker's activity launcher (velneNex.Umbrella.Presentation.Activities): before an activity starts
// it makes each of its conditions hold, in the order declared, and while the activity runs it reports a condition
// that is lost, so the controller can acquire it again.
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;

namespace velneNex.Umbrella.Presentation.Activities
{
	public interface IActivityLauncher
	{
		IServiceLocator ServiceLocator { get; }

		/// <summary>
		/// Acquires, one after the other, each condition of the activity that does not hold; Failed at the first one
		/// that cannot be acquired.
		/// </summary>
		Task<PrerequisiteResult> AcquirePrerequisites(CancellationToken ct, IViewActivity activity);

		/// <summary>
		/// Gives the first condition of the activity that is lost (its sequence gives false or ends), and whether its
		/// sequence ended, then ends.
		/// </summary>
		IObservable<(IConditionDefinition Condition, bool HasEnded)> ObserveLostPrerequisites(IViewActivity activity);
	}

	public class ActivityLauncher : IActivityLauncher
	{
		private readonly IScheduler _scheduler;

		public ActivityLauncher(IServiceLocator serviceLocator, IScheduler scheduler)
		{
			ServiceLocator = serviceLocator ?? throw new ArgumentNullException(nameof(serviceLocator));
			_scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
		}

		public IServiceLocator ServiceLocator { get; }

		public async Task<PrerequisiteResult> AcquirePrerequisites(CancellationToken ct, IViewActivity activity)
		{
			foreach (var condition in activity.Conditions)
			{
				ct.ThrowIfCancellationRequested();
				if (await condition.IsSatisfied()(ct, activity, ServiceLocator))
				{
					continue;
				}
				this.Log().Info($"'{activity.Name}' waits for {condition.GetType().Name}.");
				var result = await condition.Acquire()(ct, ServiceLocator);
				if (result == null || !result.IsSuccess)
				{
					this.Log().Warn($"{condition.GetType().Name} could not be acquired for '{activity.Name}'.");
					return PrerequisiteResult.Failed;
				}
			}
			return PrerequisiteResult.Success;
		}

		public IObservable<(IConditionDefinition Condition, bool HasEnded)> ObserveLostPrerequisites(IViewActivity activity)
		{
			return activity
				.Conditions
				.Select(condition => condition
					.GetAndObserveIsSatisfied()(ServiceLocator)
					.SubscribeOn(_scheduler)
					.Materialize()
					// The first false, or the end of the sequence, is the loss.
					.Where(n => (n.Kind == global::System.Reactive.NotificationKind.OnNext && !n.Value) || n.Kind == global::System.Reactive.NotificationKind.OnCompleted)
					.Take(1)
					.Select(n => (condition, n.Kind == global::System.Reactive.NotificationKind.OnCompleted)))
				.Merge()
				.Take(1);
		}
	}
}
