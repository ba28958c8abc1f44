// Stand-in for the maker's application view states (velneNex.Umbrella.Views.Services.ApplicationViewState,
// velneNex.Umbrella.Utilities.Services.ApplicationViewState): named states of the app's window by its width, the app
// registering each with its bounds; the current state is the last registered one whose bounds hold the window's width
// (in density-independent pixels), read again each time an activity resumes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using velneNex.Umbrella.Utilities.Services.ApplicationViewState;

namespace velneNex.Umbrella.Utilities.Services.ApplicationViewState
{
	public interface IViewState
	{
		string Name { get; }
	}
}

namespace velneNex.Umbrella.Views.Services.ApplicationViewState
{
	public interface IViewStateBuilder
	{
		/// <summary>
		/// The state holds from this width (included).
		/// </summary>
		IViewStateBuilder MinWidth(double width);

		/// <summary>
		/// The state holds up to this width (included).
		/// </summary>
		IViewStateBuilder MaxWidth(double width);
	}

	public interface IApplicationViewStateService
	{
		IApplicationViewStateService RegisterViewState(string name, Action<IViewStateBuilder> build);

		/// <summary>
		/// The current state, then each new one.
		/// </summary>
		IObservable<IViewState> GetAndObserveViewState();
	}

	public class ApplicationViewStateService : IApplicationViewStateService
	{
		private readonly List<ViewState> _states = new List<ViewState>();
		private readonly IObservable<IViewState> _current;

		/// <param name="tracker">The activities, whose resuming (e.g. after a rotation) reads the width again.</param>
		/// <param name="dispatcher">Where the states are given.</param>
		public ApplicationViewStateService(global::Umbrella.Services.Android.Navigation.IActivityTracker tracker, IScheduler dispatcher)
		{
			_current = tracker.ObserveResume()
				.Select(activity => (activity ?? (Android.Content.Context)Android.App.Application.Context).Resources.DisplayMetrics)
				.StartWith(Android.App.Application.Context.Resources.DisplayMetrics)
				.Select(metrics => Find(metrics.WidthPixels * 160.0 / metrics.Xdpi))
				.Where(state => state != null)
				.DistinctUntilChanged()
				.ObserveOn(dispatcher ?? Scheduler.Default)
				.Replay(1)
				.RefCount();
		}

		public IApplicationViewStateService RegisterViewState(string name, Action<IViewStateBuilder> build)
		{
			var state = new ViewState(name);
			build?.Invoke(state);
			lock (_states)
			{
				_states.RemoveAll(s => s.Name == name);
				_states.Add(state);
			}
			return this;
		}

		public IObservable<IViewState> GetAndObserveViewState() => _current;

		private IViewState Find(double width)
		{
			lock (_states)
			{
				return _states.LastOrDefault(s => width >= s.Min && width <= s.Max);
			}
		}

		private sealed class ViewState : IViewState, IViewStateBuilder
		{
			public ViewState(string name)
			{
				Name = name;
			}

			public string Name { get; }

			public double Min { get; private set; } = double.MinValue;

			public double Max { get; private set; } = double.MaxValue;

			public IViewStateBuilder MinWidth(double width)
			{
				Min = width;
				return this;
			}

			public IViewStateBuilder MaxWidth(double width)
			{
				Max = width;
				return this;
			}

			public override string ToString() => Name;
		}
	}
}
