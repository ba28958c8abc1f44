// Stand-in for the maker's view-activity navigation contract (velneNex.Umbrella.Presentation.Activities): the stack of
// screens that the navigation controller shows, as the app's services observe it.
using System;
using System.Collections.Generic;

namespace velneNex.Umbrella.Presentation.Activities
{
	public interface IActivity
	{
		string Name { get; }
	}
}

namespace velneNex.Umbrella.Presentation.Activities.ViewActivities
{
	public interface IViewActivityInstance
	{
		object Activity { get; }
	}

	public interface IViewActivityStack
	{
		IReadOnlyList<IViewActivityInstance> Stack { get; }
	}

	public interface IViewActivitiesController
	{
		/// <summary>
		/// The stack now and after each change, changes closer than the given time apart given once.
		/// </summary>
		IObservable<IViewActivityStack> GetAndObserveStack(int throttleMilliseconds = 0);
	}
}
