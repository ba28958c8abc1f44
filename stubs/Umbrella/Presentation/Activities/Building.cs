// Stand-in for the maker's activity building and registry (velneNex.Umbrella.Presentation.Activities.Building and
// .ViewActivities): an app describes each screen as content (a view model type with flags, conditions and required
// parameters) or as a flow of steps, and registers them by name.
using System;
using System.Collections.Generic;
using System.Linq;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;

namespace velneNex.Umbrella.Presentation.Activities.Building
{
	public interface IActivityBuilder
	{
		IActivityBuilder IsHome();

		IActivityBuilder IsTop();

		IActivityBuilder Requires<TCondition>() where TCondition : IConditionDefinition, new();

		IActivityBuilder WithRequiredParameter<T>(string name);
	}

	public interface IFlowBuilder
	{
		IFlowBuilder AddStep(IViewActivity activity, bool shouldStoreState = false);
	}

	public interface IActivityProvider
	{
		IViewActivity Content<TViewModel>(string name) where TViewModel : class;

		IViewActivity Content<TViewModel>(Func<IActivityBuilder, IActivityBuilder> build, string name) where TViewModel : class;

		IViewActivitiesGroup Flow(Action<IFlowBuilder> build, string name);
	}

	public class ActivityProvider : IActivityProvider
	{
		public IViewActivity Content<TViewModel>(string name) where TViewModel : class => Content<TViewModel>(b => b, name);

		public IViewActivity Content<TViewModel>(Func<IActivityBuilder, IActivityBuilder> build, string name) where TViewModel : class
		{
			var builder = new ActivityBuilder();
			build?.Invoke(builder);
			return new ViewActivity(name, typeof(TViewModel), builder.Home, builder.Top, builder.Conditions.ToArray(), builder.Parameters, null, false);
		}

		public IViewActivitiesGroup Flow(Action<IFlowBuilder> build, string name)
		{
			var group = new ViewActivitiesGroup(name);
			build(group);
			return group;
		}

		private sealed class ActivityBuilder : IActivityBuilder
		{
			public bool Home;
			public bool Top;
			public readonly List<IConditionDefinition> Conditions = new List<IConditionDefinition>();
			public readonly Dictionary<string, Type> Parameters = new Dictionary<string, Type>();

			public IActivityBuilder IsHome()
			{
				Home = true;
				return this;
			}

			public IActivityBuilder IsTop()
			{
				Top = true;
				return this;
			}

			public IActivityBuilder Requires<TCondition>() where TCondition : IConditionDefinition, new()
			{
				Conditions.Add(new TCondition());
				return this;
			}

			public IActivityBuilder WithRequiredParameter<T>(string name)
			{
				Parameters[name] = typeof(T);
				return this;
			}
		}
	}

	internal sealed class ViewActivity : IViewActivity
	{
		public ViewActivity(string name, Type viewModel, bool isHome, bool isTop, IReadOnlyList<IConditionDefinition> conditions, IReadOnlyDictionary<string, Type> requiredParameters, IViewActivitiesGroup group, bool shouldStoreState)
		{
			Name = string.IsNullOrEmpty(name) ? throw new ArgumentException("An activity needs a name.", nameof(name)) : name;
			ViewModel = viewModel;
			IsHome = isHome;
			IsTop = isTop;
			Conditions = conditions;
			RequiredParameters = requiredParameters;
			Group = group;
			ShouldStoreState = shouldStoreState;
		}

		public string Name { get; }

		public Type ViewModel { get; }

		public bool IsHome { get; }

		public bool IsTop { get; }

		public IReadOnlyList<IConditionDefinition> Conditions { get; }

		public IReadOnlyDictionary<string, Type> RequiredParameters { get; }

		public IViewActivitiesGroup Group { get; }

		public bool ShouldStoreState { get; }

		public ViewActivity AsStepOf(IViewActivitiesGroup group, bool shouldStoreState)
		{
			return new ViewActivity(Name, ViewModel, IsHome, IsTop, Conditions, RequiredParameters, group, shouldStoreState);
		}

		public override string ToString() => Group == null ? Name : Group.Name + "/" + Name;
	}

	internal sealed class ViewActivitiesGroup : IViewActivitiesGroup, IFlowBuilder
	{
		private readonly List<IViewActivity> _steps = new List<IViewActivity>();

		public ViewActivitiesGroup(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public IReadOnlyList<IViewActivity> Steps => _steps;

		public IFlowBuilder AddStep(IViewActivity activity, bool shouldStoreState = false)
		{
			var step = activity as ViewActivity ?? throw new ArgumentException("A step must come from an activity provider.", nameof(activity));
			_steps.Add(step.AsStepOf(this, shouldStoreState));
			return this;
		}
	}
}

namespace velneNex.Umbrella.Presentation.Activities.ViewActivities
{
	public interface IViewActivityRegistry
	{
		/// <summary>
		/// The activity of this name (a step of a flow included), or null.
		/// </summary>
		IViewActivity Find(string name);

		IEnumerable<IViewActivity> Registrations { get; }

		IEnumerable<IViewActivitiesGroup> Groups { get; }

		/// <summary>
		/// The activity marked IsHome, or null.
		/// </summary>
		IViewActivity Home { get; }
	}

	public class ViewActivityRegistry : IViewActivityRegistry
	{
		private readonly Dictionary<string, IViewActivity> _activities = new Dictionary<string, IViewActivity>();
		private readonly List<IViewActivitiesGroup> _groups = new List<IViewActivitiesGroup>();

		public ViewActivityRegistry Register(IViewActivity activity)
		{
			if (activity == null)
			{
				throw new ArgumentNullException(nameof(activity));
			}
			if (_activities.ContainsKey(activity.Name))
			{
				throw new InvalidOperationException($"An activity named '{activity.Name}' is already registered.");
			}
			if (activity.IsHome && Home != null)
			{
				throw new InvalidOperationException($"'{Home.Name}' is already the home activity; '{activity.Name}' cannot be too.");
			}
			_activities.Add(activity.Name, activity);
			return this;
		}

		/// <summary>
		/// Registers each step of the flow under its own name.
		/// </summary>
		public ViewActivityRegistry Register(IViewActivitiesGroup group)
		{
			foreach (var step in group.Steps)
			{
				Register(step);
			}
			_groups.Add(group);
			return this;
		}

		public IViewActivity Find(string name) => name != null && _activities.TryGetValue(name, out var activity) ? activity : null;

		public IEnumerable<IViewActivity> Registrations => _activities.Values;

		public IEnumerable<IViewActivitiesGroup> Groups => _groups;

		public IViewActivity Home => _activities.Values.FirstOrDefault(a => a.IsHome);
	}
}
