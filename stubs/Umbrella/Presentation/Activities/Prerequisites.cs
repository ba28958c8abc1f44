// Stand-in for the maker's activity conditions (velneNex.Umbrella.Presentation.Activities.Prerequisites): a condition
// tells whether it holds, follows it while an activity is shown, and, when it does not hold, acquires it (for
// example by showing a screen until the user signs in).
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;

namespace velneNex.Umbrella.Presentation
{
	/// <summary>
	/// The outcome of acquiring a condition.
	/// </summary>
	public sealed class PrerequisiteResult
	{
		public static PrerequisiteResult Success { get; } = new PrerequisiteResult(true);

		public static PrerequisiteResult Failed { get; } = new PrerequisiteResult(false);

		private PrerequisiteResult(bool isSuccess)
		{
			IsSuccess = isSuccess;
		}

		public bool IsSuccess { get; }

		public override string ToString() => IsSuccess ? "Success" : "Failed";
	}
}

namespace velneNex.Umbrella.Presentation.Activities.Prerequisites
{
	public interface IConditionDefinition
	{
		/// <summary>
		/// Whether the condition holds now, for the activity about to start.
		/// </summary>
		FuncAsync<IActivity, IServiceLocator, bool> IsSatisfied();

		/// <summary>
		/// Whether it holds, now and after each change; a false value or the end of the sequence means it is lost.
		/// </summary>
		Func<IServiceLocator, IObservable<bool>> GetAndObserveIsSatisfied();

		/// <summary>
		/// Makes the condition hold.
		/// </summary>
		FuncAsync<IServiceLocator, PrerequisiteResult> Acquire();
	}

	/// <summary>
	/// A condition written as two overrides; it holds when the first value of its sequence is true.
	/// </summary>
	public abstract class BaseConditionDefinition : IConditionDefinition
	{
		protected abstract IObservable<bool> GetAndObserveIsSatisfied(IServiceLocator svc);

		protected abstract Task<PrerequisiteResult> Acquire(CancellationToken ct, IServiceLocator svc);

		protected virtual Task<bool> IsSatisfied(CancellationToken ct, IActivity activity, IServiceLocator svc)
		{
			return GetAndObserveIsSatisfied(svc).FirstOrDefaultAsync().ToTask(ct);
		}

		FuncAsync<IActivity, IServiceLocator, bool> IConditionDefinition.IsSatisfied() => IsSatisfied;

		Func<IServiceLocator, IObservable<bool>> IConditionDefinition.GetAndObserveIsSatisfied() => GetAndObserveIsSatisfied;

		FuncAsync<IServiceLocator, PrerequisiteResult> IConditionDefinition.Acquire() => Acquire;
	}
}
