// Stand-in for the maker's view-activity navigation contract (velneNex.Umbrella.Presentation.Activities): the screens
// ("activities") an app registers with their view model, conditions and parameters, the running instances of them,
// the stack of instances the navigation controller shows, and the controller's contract.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Views.Services.ViewPresenters;

namespace velneNex.Umbrella.Presentation.Activities
{
	public interface IActivity
	{
		string Name { get; }
	}
}

namespace velneNex.Umbrella.Presentation.Activities.ViewActivities
{
	/// <summary>
	/// A screen: the view model shown, the conditions that must hold while it is shown and the parameters it needs.
	/// </summary>
	public interface IViewActivity : IActivity
	{
		Type ViewModel { get; }

		/// <summary>
		/// The activity the controller falls back to when its stack empties.
		/// </summary>
		bool IsHome { get; }

		/// <summary>
		/// Starting it removes the instances stacked before it (see the EnforceTop plugin).
		/// </summary>
		bool IsTop { get; }

		IReadOnlyList<IConditionDefinition> Conditions { get; }

		/// <summary>
		/// Parameter name and type that a start request must carry.
		/// </summary>
		IReadOnlyDictionary<string, Type> RequiredParameters { get; }

		/// <summary>
		/// The flow this activity is a step of, or null.
		/// </summary>
		IViewActivitiesGroup Group { get; }

		/// <summary>
		/// Whether a covered instance keeps its view model until it is shown again (otherwise a new one is built).
		/// </summary>
		bool ShouldStoreState { get; }
	}

	/// <summary>
	/// A flow: activities registered together as steps.
	/// </summary>
	public interface IViewActivitiesGroup
	{
		string Name { get; }

		IReadOnlyList<IViewActivity> Steps { get; }
	}

	/// <summary>
	/// How a running instance ends: completed (with a result), aborted or stopped.
	/// </summary>
	public interface IViewActivityCompletion
	{
		bool IsFinished { get; }

		bool IsCompleted { get; }

		object Result { get; }

		Task<object> Task { get; }

		/// <summary>
		/// Runs the callback, with the result, when the instance finishes for any reason (at once if it already has).
		/// </summary>
		IDisposable RegisterCompleteCallback(Func<CancellationToken, object, Task> callback);
	}

	/// <summary>
	/// Complete ends the instance with a result and removes it from the stack.
	/// </summary>
	public interface IViewActivityContext : IActivityContext
	{
		IViewActivityCompletion Completion { get; }

		/// <summary>
		/// Ends the instance without a result and removes it from the stack.
		/// </summary>
		Task Abort(CancellationToken ct);
	}

	/// <summary>
	/// One showing of an activity: its parameters, its view model, its view (when a view layer shows it) and how it ends.
	/// </summary>
	public interface IViewActivityInstance : IViewModelActivity
	{
		long Id { get; }

		/// <summary>
		/// Position in the stack, 0 at the bottom.
		/// </summary>
		int Depth { get; }

		IViewActivity Activity { get; }

		IReadOnlyDictionary<string, object> Parameters { get; }

		new IViewActivityContext Context { get; }

		/// <summary>
		/// The view, or null while it has none.
		/// </summary>
		IViewActivityView View { get; }

		new IObservable<IViewActivityView> GetAndObserveView();

		/// <summary>
		/// The view model, once built.
		/// </summary>
		Task<Light.ViewModelBase> GetViewModel(CancellationToken ct);

		/// <summary>
		/// Ends the instance (as an abort) and removes it from the stack.
		/// </summary>
		Task Stop(CancellationToken ct);
	}

	public interface IViewActivityStack
	{
		/// <summary>
		/// The running instances, bottom first.
		/// </summary>
		IReadOnlyList<IViewActivityInstance> Stack { get; }

		/// <summary>
		/// The instances that have a view, bottom first.
		/// </summary>
		IEnumerable<IViewActivityInstance> Visibles { get; }
	}

	public interface IViewActivitiesController
	{
		/// <summary>
		/// Starts the requested activity once its conditions hold and returns the running instance.
		/// </summary>
		Task<IViewActivityInstance> Start(CancellationToken ct, global::velneNex.Umbrella.Views.Services.ViewPooling.ViewActivityRequest request);

		/// <summary>
		/// Ends the top instance (as completed with the result) so the one below shows again; false if the stack was
		/// empty.
		/// </summary>
		Task<bool> RestorePrevious(CancellationToken ct, object result = null);

		/// <summary>
		/// The stack now and after each change, changes closer than the given time apart given once.
		/// </summary>
		IObservable<IViewActivityStack> GetAndObserveStack(int throttleMilliseconds = 0);

		/// <summary>
		/// Whether there is an instance below the top one to go back to (not when the top one is a top activity).
		/// </summary>
		IObservable<bool> GetAndObserveHasPrevious();

		/// <summary>
		/// Whether any instance is running.
		/// </summary>
		IObservable<bool> GetAndObserveIsActivityActive();

		/// <summary>
		/// Lets the back button restore the previous instance while there is one; disposing the result stops it.
		/// </summary>
		IDisposable HandleBackButton(global::velneNex.Umbrella.Services.Input.IBackButtonManager backButtonManager);
	}

	/// <summary>
	/// Gives the views that show activities (a pool, in the app).
	/// </summary>
	public interface IViewProvider
	{
		Task<object> GetView(CancellationToken ct, Type viewType);

		/// <summary>
		/// Hands back a view that no longer shows an activity.
		/// </summary>
		void Release(object view);
	}
}

namespace velneNex.Umbrella.Extensions
{
	using velneNex.Umbrella.Presentation.Activities.ViewActivities;
	using velneNex.Umbrella.Presentation.Light.Activities;

	public static class ViewModelActivityExtensions
	{
		/// <summary>
		/// Ends the activity instance that shows the view model (as an abort) and removes it from the stack.
		/// </summary>
		public static Task Stop(this IViewModelActivity activity, CancellationToken ct)
		{
			return (activity as IViewActivityInstance ?? throw new InvalidOperationException("The view model is not shown by a view activity.")).Stop(ct);
		}
	}
}
