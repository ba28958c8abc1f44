/*
 * An activity condition that requires a signed-in user, read from the authentication service
 * obtained through the service locator. IsSatisfied checks authentication once.
 * GetAndObserveIsSatisfied keeps reporting as long as the user stays signed in. Acquire shows a
 * login wall, waits until authentication becomes true, and then completes that wall activity.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive.Subjects;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using ValsaLia.Business.Contracts;
using Windows.Foundation;
using Windows.UI.Xaml;
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using System.Threading;
using System.Reactive;

namespace ValsaLia.Presentation.Activities.Conditions
{
	public class IsAuthenticatedCondition : IConditionDefinition
	{
		#region IConditionDefinition Members

		public FuncAsync<IActivity, IServiceLocator, bool> IsSatisfied()
		{
			return async (ct, _, svc) =>
			{
				var authenticationService = svc.GetInstance<IAuthenticationService>();

				// FirstAsync takes the first value the observable emits, so this check does not
				// wait for a later change, and ct cancels the wait.
				return await authenticationService.GetAndObserveIsAuthenticated().FirstAsync().ToTask(ct);
			};
		}

		public Func<IServiceLocator, IObservable<bool>> GetAndObserveIsSatisfied()
		{
			// TakeWhile forwards true values and completes at the first false one without emitting
			// it. Subscribers therefore see the sequence end when the user is no longer
			// authenticated.
			return svc => svc.GetInstance<IAuthenticationService>().GetAndObserveIsAuthenticated().TakeWhile(isAuthenticated => isAuthenticated);
		}

		public FuncAsync<IServiceLocator, PrerequisiteResult> Acquire()
		{
			return async (ct, svc) =>
			{
				try
				{
					var controller = svc.GetInstance<IViewActivitiesController>();

					IViewActivityInstance activity = null;

					try
					{
						activity = await controller.ShowLoginWall(ct);
						// WhereTrue followed by FirstAsync waits for the first true value;
						// canceling ct throws OperationCanceledException.
						await svc.GetInstance<IAuthenticationService>().GetAndObserveIsAuthenticated().WhereTrue().FirstAsync().ToTask(ct);

						// Complete the activity
						await activity.Context.Complete(CancellationToken.None);
					}
					finally
					{
						// If an activity is still running,
						// Abort it manually with CancellationToken.None to make sure
						// that the Abort is executed.
						if (activity != null && !activity.Context.Completion.IsFinished)
						{
							// CancellationToken.None is used so that the abort still runs when ct
							// is already canceled. If ShowLoginWall threw, activity is null and
							// nothing is aborted.
							await activity.Context.Abort(CancellationToken.None);
						}
					}

					return PrerequisiteResult.Success;
				}
				catch (OperationCanceledException)
				{
					// A canceled wait is reported as Success rather than Failed, while any other
					// exception gives Failed.
					return PrerequisiteResult.Success;
				}
				catch (Exception)
				{
					return PrerequisiteResult.Failed;
				}
			};
		}

		#endregion
	}
}
