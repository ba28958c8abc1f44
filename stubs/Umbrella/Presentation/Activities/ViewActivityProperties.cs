// Stand-in for the maker's view-activity properties of view models (velneNex.Umbrella.Presentation.Activities
// .ViewActivities.ViewActivityPropertiesProvider) and its common diagnostics activities
// (velneNex.Umbrella.Presentation.Activities.Common): a view model answers, for names it does not define, "Back"
// (restore the previous activity) and "Show" + an activity name (start it, with a dictionary command parameter as its
// parameters), so views can bind navigation without code; the diagnostics activities show the controller's stack and
// registry, and the view pool's statistics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Presentation.Activities.Building;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Views.Activities.ViewPooling;
using velneNex.Umbrella.Views.Services.ViewPooling;

namespace velneNex.Umbrella.Presentation.Activities.ViewActivities
{
	public class ViewActivityPropertiesProvider : IDynamicPropertyResolver
	{
		public const string BackProperty = "Back";
		public const string ShowPrefix = "Show";

		private readonly IViewActivitiesController _controller;
		private readonly ViewModelBase _viewModel;
		private readonly Func<CancellationToken, Exception, string, Task> _onError;
		private readonly IScheduler _scheduler;

		/// <param name="onError">Handles a navigation that failed, with the activity name ("Back" for a restore).</param>
		public ViewActivityPropertiesProvider(IViewActivitiesController controller, ViewModelBase viewModel, Func<CancellationToken, Exception, string, Task> onError, IScheduler scheduler)
		{
			_controller = controller ?? throw new ArgumentNullException(nameof(controller));
			_viewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
			_onError = onError;
			_scheduler = scheduler;
		}

		public bool TryResolve(string name, out object value)
		{
			value = null;
			if (name == BackProperty)
			{
				value = Command(name, BackProperty, (p, ct) => _controller.RestorePrevious(ct));
			}
			else if (name != null && name.StartsWith(ShowPrefix, StringComparison.Ordinal) && IsActivity(name.Substring(ShowPrefix.Length)))
			{
				var activity = name.Substring(ShowPrefix.Length);
				value = Command(name, activity, (p, ct) => _controller.Start(ct, new ViewActivityRequest(activity, p as IDictionary<string, object>)));
			}
			return value != null;
		}

		private bool IsActivity(string name)
		{
			try
			{
				return _viewModel.ServiceLocator.GetInstance<IViewActivityRegistry>().Find(name) != null;
			}
			catch (Exception e)
			{
				this.Log().Warn("No activity registry to resolve navigation properties with.", e);
				return false;
			}
		}

		private object Command(string name, string activity, Func<object, CancellationToken, Task> navigate)
		{
			return _viewModel.CommandProvider().GetAsync<object>(name, b => b
				.ErrorAsync((e, ct) => _onError?.Invoke(ct, e, activity) ?? Task.CompletedTask)
				.Execute(async (p, ct) =>
				{
					if (_scheduler == null)
					{
						await navigate(p, ct);
					}
					else
					{
						await _scheduler.Run(() => navigate(p, ct));
					}
				}));
		}
	}
}

namespace velneNex.Umbrella.Presentation.Activities.Common
{
	using velneNex.Umbrella.Presentation.Activities.Common.Diagnostics;

	public static class CommonActivities
	{
		public static DiagnosticsActivities Diagnostics(IActivityProvider provider) => new DiagnosticsActivities(provider);
	}

	public sealed class DiagnosticsActivities
	{
		private readonly IActivityProvider _provider;

		internal DiagnosticsActivities(IActivityProvider provider)
		{
			_provider = provider;
		}

		public IViewActivity ViewActivitiesController(string name) => _provider.Content<ViewActivitiesControllerViewModel>(name);

		public IViewActivity ViewPool(string name) => _provider.Content<SelfLearningPredictiveViewPoolViewModel>(name);
	}
}

namespace velneNex.Umbrella.Presentation.Activities.Common.Diagnostics
{
	/// <summary>
	/// The controller's stack (as it changes) and registry; commands to go back and to start a registered activity (the
	/// one picked from the registry).
	/// </summary>
	public class ViewActivitiesControllerViewModel : ViewModelBase
	{
		private IViewActivitiesController _controller;
		private IViewActivityRegistry _registry;

		public ViewActivitiesControllerViewModel()
		{
			Build(b => b
				.Services(s => s
					.Resolve(out _controller)
					.Resolve(out _registry))
				.Properties(p => p
					.Attach("Title", () => "View activities")
					.Attach("Stack", () => _controller.GetAndObserveStack().Select(stack => stack.Stack.Reverse().ToArray()))
					.Attach("ActivitesRegistry", () => _registry)
					.Attach("Activities", () => _registry.Registrations.Select(a => a.Name).OrderBy(n => n).ToArray())
					.AttachUserCommand("Back", ct => _controller.RestorePrevious(ct))
					.AttachUserCommand<IViewActivity>("Start", (activity, ct) => _controller.Start(ct, new ViewActivityRequest(activity.Name, null)))));
		}
	}

	/// <summary>
	/// What the view pool has learned of the activities.
	/// </summary>
	public class SelfLearningPredictiveViewPoolViewModel : ViewModelBase
	{
		private IViewProvider _viewProvider;

		public SelfLearningPredictiveViewPoolViewModel()
		{
			Build(b => b
				.Services(s => s.Resolve(out _viewProvider))
				.Properties(p => p
					.Attach("Title", () => "View pool")
					.Attach("Activities", () => (_viewProvider as SelfLearningPredictiveViewPool)?.Statistics.OrderByDescending(a => a.Score).ToArray() ?? new ActivityData[0])));
		}
	}
}
