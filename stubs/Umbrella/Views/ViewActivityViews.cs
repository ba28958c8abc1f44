// Stand-in for the maker's view side of view activities (velneNex.Umbrella.Views.Services.ViewPresenters,
// .Views.Services.ViewPooling, .Views.Activities.Layouting, .Views.Activities.ViewPresenting): the request to start an
// activity, where each activity's view is laid out (which view type, in which presenter), and the view an activity
// instance shows, with its layout state.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Presentation.Light.Extensions;

namespace velneNex.Umbrella.Views.Services.ViewPooling
{
	/// <summary>
	/// Start the activity of this name with these parameters (null for none).
	/// </summary>
	public class ViewActivityRequest
	{
		public ViewActivityRequest(string activityName, IDictionary<string, object> parameters)
		{
			ActivityName = activityName ?? throw new ArgumentNullException(nameof(activityName));
			Parameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
		}

		public string ActivityName { get; }

		public IReadOnlyDictionary<string, object> Parameters { get; }

		public override string ToString() => ActivityName;
	}
}

namespace velneNex.Umbrella.Views.Services.ViewPresenters
{
	/// <summary>
	/// A named area of the screen that shows activity views, one over the other.
	/// </summary>
	public interface IViewPresenter
	{
		string Name { get; }

		Task Show(CancellationToken ct, object view);

		Task Hide(CancellationToken ct, object view);
	}

	/// <summary>
	/// Where an activity's view is laid out.
	/// </summary>
	public class LayoutingInfos
	{
		public LayoutingInfos(string activityName, Type viewType, IViewPresenter viewPresenter)
		{
			ActivityName = activityName;
			ViewType = viewType;
			ViewPresenter = viewPresenter;
		}

		public string ActivityName { get; }

		public Type ViewType { get; }

		public IViewPresenter ViewPresenter { get; }

		/// <summary>
		/// The presenter's name.
		/// </summary>
		public string Presenter => ViewPresenter?.Name;
	}

	/// <summary>
	/// The view an activity instance shows.
	/// </summary>
	public interface IViewActivityView : IActivityView
	{
		object View { get; }

		LayoutingInfos LayoutingInfos { get; }

		LayoutedState State { get; }
	}
}

namespace velneNex.Umbrella.Views.Activities.Layouting
{
	using velneNex.Umbrella.Views.Services.ViewPresenters;

	public interface ILayoutRegistry
	{
		/// <summary>
		/// The layout of the activity of this name, or null when it has no view.
		/// </summary>
		LayoutingInfos GetLayoutingInfos(string activityName);

		IEnumerable<LayoutingInfos> Layouts { get; }
	}
}

namespace velneNex.Umbrella.Views.Activities.ViewPresenting
{
	/// <summary>
	/// Something laid out in a presenter; a later layout has a higher id.
	/// </summary>
	public interface ILayoutable
	{
		long ViewId { get; }
	}
}
