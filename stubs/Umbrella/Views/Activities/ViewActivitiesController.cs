// Stand-in for the maker's view-activities controller (velneNex.Umbrella.Views.Activities): the navigation of the
// app. It keeps the stack of running activity instances; a start acquires the activity's conditions, builds its view
// model (and its view, through the view provider, where the layout registry gives it one) and pushes it; while an
// instance runs, a lost condition is acquired again, by the lowest instance that has it (one whose sequence ended
// is acquired over the stack, then starts that instance over); ending an instance pops it
// (with the flow steps above it), and plugins decide what a top activity clears and what shows when the stack empties.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella.Views.Activities.Layouting;
using velneNex.Umbrella.Views.Activities.ViewPresenting;
using velneNex.Umbrella.Views.Services.ViewPooling;
using velneNex.Umbrella.Views.Services.ViewPresenters;

namespace velneNex.Umbrella.Views.Activities
{
	/// <summary>
	/// A rule the controller applies around its stack.
	/// </summary>
	public interface IViewActivitiesControllerPlugin
	{
		/// <summary>
		/// The instances to end before the starting one is pushed on the stack (bottom first).
		/// </summary>
		IEnumerable<IViewActivityInstance> GetInstancesToEnd(IReadOnlyList<IViewActivityInstance> stack, IViewActivityInstance starting);

		/// <summary>
		/// Called after each change of the stack.
		/// </summary>
		void OnStackChanged(ViewActivitiesController controller, IViewActivityStack stack);
	}

	public class ViewActivitiesController : IViewActivitiesController
	{
		private readonly IViewActivityRegistry _registry;
		private readonly IActivityLauncher _launcher;
		private readonly IViewModelFactory _viewModelFactory;
		private readonly IViewProvider _viewProvider;
		private readonly ILayoutRegistry _layoutRegistry;
		private readonly object _gate = new object();
		private readonly List<Instance> _stack = new List<Instance>();
		private readonly BehaviorSubject<IViewActivityStack> _stackSubject = new BehaviorSubject<IViewActivityStack>(new StackSnapshot(new Instance[0]));
		private readonly Dictionary<Type, IViewActivitiesControllerPlugin> _plugins = new Dictionary<Type, IViewActivitiesControllerPlugin>();
		private readonly Dictionary<IViewActivity, ViewModelBase> _storedViewModels = new Dictionary<IViewActivity, ViewModelBase>();
		private readonly AsyncLocal<bool> _keepsStack = new AsyncLocal<bool>();
		private int _pendingStarts;
		private long _lastInstanceId;
		private long _lastViewId;

		/// <summary>
		/// Top activities clear the stack (home included), and an empty stack shows the home activity.
		/// </summary>
		public static IEnumerable<KeyValuePair<Type, IViewActivitiesControllerPlugin>> DefaultPlugins
		{
			get
			{
				yield return new KeyValuePair<Type, IViewActivitiesControllerPlugin>(typeof(Plugins.EnforceTop), new Plugins.EnforceTop(true));
				yield return new KeyValuePair<Type, IViewActivitiesControllerPlugin>(typeof(Plugins.FallbackToHome), new Plugins.FallbackToHome());
			}
		}

		public ViewActivitiesController(IViewActivityRegistry registry, IActivityLauncher launcher, IViewModelFactory viewModelFactory, IViewProvider viewProvider, ILayoutRegistry layoutRegistry)
		{
			_registry = registry ?? throw new ArgumentNullException(nameof(registry));
			_launcher = launcher ?? throw new ArgumentNullException(nameof(launcher));
			_viewModelFactory = viewModelFactory ?? throw new ArgumentNullException(nameof(viewModelFactory));
			_viewProvider = viewProvider;
			_layoutRegistry = layoutRegistry;
		}

		public IViewActivityRegistry Registry => _registry;

		/// <summary>
		/// Whether a start is under way (its conditions being acquired or its view model built).
		/// </summary>
		public bool IsStarting => Volatile.Read(ref _pendingStarts) > 0;

		public ViewActivitiesController AddPlugins(IEnumerable<KeyValuePair<Type, IViewActivitiesControllerPlugin>> plugins)
		{
			foreach (var plugin in plugins)
			{
				_plugins[plugin.Key] = plugin.Value;
			}
			return this;
		}

		public ViewActivitiesController AddPlugin(IViewActivitiesControllerPlugin plugin)
		{
			_plugins[plugin.GetType()] = plugin;
			return this;
		}

		public async Task<IViewActivityInstance> Start(CancellationToken ct, ViewActivityRequest request)
		{
			var activity = _registry.Find(request.ActivityName) ?? throw new ArgumentException($"No activity named '{request.ActivityName}' is registered.", nameof(request));
			foreach (var parameter in activity.RequiredParameters)
			{
				if (!request.Parameters.TryGetValue(parameter.Key, out var value) || !(value is null || parameter.Value.IsInstanceOfType(value)))
				{
					throw new ArgumentException($"'{activity.Name}' needs the parameter '{parameter.Key}' of type {parameter.Value.Name}.", nameof(request));
				}
			}

			// A start made while a condition whose sequence ended is acquired comes over the stack and ends nothing.
			var keepsStack = _keepsStack.Value;
			_keepsStack.Value = false;
			Interlocked.Increment(ref _pendingStarts);
			try
			{
				var existing = await ReturnToExisting(activity, request);
				if (existing != null)
				{
					return existing;
				}

				var prerequisites = await _launcher.AcquirePrerequisites(ct, activity);
				if (!prerequisites.IsSuccess)
				{
					throw new InvalidOperationException($"The conditions of '{activity.Name}' could not be acquired.");
				}
				ct.ThrowIfCancellationRequested();

				// Acquiring may have shown other activities, this very one among them.
				existing = await ReturnToExisting(activity, request);
				if (existing != null)
				{
					return existing;
				}

				var instance = new Instance(this, Interlocked.Increment(ref _lastInstanceId), activity, request.Parameters);
				await Build(ct, instance);

				if (ct.IsCancellationRequested)
				{
					// A start cancelled while it was built (its caller gone) is dropped, not pushed over what ran since.
					await Finish(instance, null, false);
					ct.ThrowIfCancellationRequested();
				}

				Instance[] toEnd;
				lock (_gate)
				{
					toEnd = _plugins.Values
						.Where(p => !keepsStack)
						.SelectMany(p => p.GetInstancesToEnd(_stack.ToArray(), instance))
						.Cast<Instance>()
						.Distinct()
						.ToArray();
					_stack.RemoveAll(toEnd.Contains);
					instance.Depth = _stack.Count;
					_stack.Add(instance);
				}
				foreach (var ended in toEnd.Reverse())
				{
					await Finish(ended, null, false);
				}
				PublishStack();

				// Pushed, the instance is shown whatever becomes of the caller.
				await Present(CancellationToken.None, instance);
				instance.FollowConditions(_launcher);
				this.Log().Info($"Started '{activity}' ({instance.Id}).");
				return instance;
			}
			finally
			{
				Interlocked.Decrement(ref _pendingStarts);
			}
		}

		public async Task<bool> RestorePrevious(CancellationToken ct, object result = null)
		{
			Instance top;
			lock (_gate)
			{
				top = _stack.LastOrDefault();
			}
			if (top == null)
			{
				return false;
			}
			await End(top, result, completed: true, keepState: true);
			return true;
		}

		public IObservable<IViewActivityStack> GetAndObserveStack(int throttleMilliseconds = 0)
		{
			return throttleMilliseconds > 0
				? _stackSubject.Throttle(TimeSpan.FromMilliseconds(throttleMilliseconds), Schedulers.Default)
				: _stackSubject.AsObservable();
		}

		public IObservable<bool> GetAndObserveHasPrevious()
		{
			// A top activity is a root: what it covers (the home, with EnforceTop(false)) is not gone back to.
			return _stackSubject.Select(s => s.Stack.Count > 1 && !s.Stack[s.Stack.Count - 1].Activity.IsTop).DistinctUntilChanged();
		}

		public IObservable<bool> GetAndObserveIsActivityActive()
		{
			return _stackSubject.Select(s => s.Stack.Count > 0).DistinctUntilChanged();
		}

		public IDisposable HandleBackButton(IBackButtonManager backButtonManager)
		{
			return backButtonManager.RegisterHandler(
				BackButtonHandlerPriority.ViewActivitiesController,
				GetAndObserveHasPrevious(),
				ct => RestorePrevious(ct),
				Schedulers.Default);
		}

		/// <summary>
		/// The instance of a top activity already on the stack with the same parameters, the instances above it ended.
		/// </summary>
		private async Task<IViewActivityInstance> ReturnToExisting(IViewActivity activity, ViewActivityRequest request)
		{
			if (!activity.IsTop)
			{
				return null;
			}
			Instance existing;
			Instance[] above;
			lock (_gate)
			{
				existing = _stack.LastOrDefault(i => i.Activity == activity && SameParameters(i.Parameters, request.Parameters));
				if (existing == null)
				{
					return null;
				}
				above = _stack.Skip(_stack.IndexOf(existing) + 1).ToArray();
			}
			foreach (var instance in above.Reverse())
			{
				await End(instance, null, completed: false, keepState: false);
			}
			return existing;
		}

		/// <summary>
		/// Whether an instance below this one on the stack has a condition of the same kind.
		/// </summary>
		private bool HasConditionBelow(Instance instance, IConditionDefinition condition)
		{
			lock (_gate)
			{
				return _stack
					.Take(Math.Max(_stack.IndexOf(instance), 0))
					.Any(below => below.Activity.Conditions.Any(c => c.GetType() == condition.GetType()));
			}
		}

		private static bool SameParameters(IReadOnlyDictionary<string, object> a, IReadOnlyDictionary<string, object> b)
		{
			return a.Count == b.Count && a.All(p => b.TryGetValue(p.Key, out var value) && Equals(p.Value, value));
		}

		private async Task Build(CancellationToken ct, Instance instance)
		{
			var layout = _layoutRegistry?.GetLayoutingInfos(instance.Activity.Name);
			object view = null;
			if (layout?.ViewType != null && _viewProvider != null)
			{
				view = await _viewProvider.GetView(ct, layout.ViewType);
			}

			ViewModelBase viewModel = null;
			lock (_gate)
			{
				if (instance.Activity.ShouldStoreState && _storedViewModels.TryGetValue(instance.Activity, out viewModel))
				{
					_storedViewModels.Remove(instance.Activity);
				}
			}
			if (viewModel == null)
			{
				viewModel = _viewModelFactory.Create(instance.Activity.ViewModel, _launcher.ServiceLocator, instance.Parameters.ToDictionary(p => p.Key, p => p.Value), instance);
			}
			else
			{
				viewModel.SetActivity(instance);
				viewModel.SetParameters(instance.Parameters.ToDictionary(p => p.Key, p => p.Value));
			}
			instance.SetViewModel(viewModel);
			if (view != null)
			{
				_viewModelFactory.Bind(viewModel, view);
				instance.SetView(new ActivityView(view, layout));
			}
		}

		private async Task Present(CancellationToken ct, Instance instance)
		{
			var view = instance.ActivityView;
			if (view == null)
			{
				return;
			}
			if (view.LayoutingInfos.ViewPresenter != null)
			{
				await view.LayoutingInfos.ViewPresenter.Show(ct, view.View);
			}
			instance.ViewId = Interlocked.Increment(ref _lastViewId);
			view.SetState(LayoutedState.Attached | LayoutedState.Layouted);
			PublishStack();
		}

		/// <summary>
		/// Ends the instance, with those stacked on it, and starts its activity again (the stack this leaves empty does
		/// not fall back to the home).
		/// </summary>
		internal async Task StartOver(Instance instance)
		{
			Instance[] ended;
			lock (_gate)
			{
				var index = _stack.IndexOf(instance);
				if (index < 0)
				{
					return;
				}
				ended = _stack.Skip(index).Reverse().ToArray();
				_stack.RemoveRange(index, ended.Length);
				Interlocked.Increment(ref _pendingStarts);
			}
			try
			{
				PublishStack();
				foreach (var i in ended)
				{
					await Finish(i, null, false);
				}
				await Start(CancellationToken.None, new ViewActivityRequest(instance.Activity.Name, instance.Parameters.ToDictionary(p => p.Key, p => p.Value)));
			}
			finally
			{
				Interlocked.Decrement(ref _pendingStarts);
			}
		}

		/// <summary>
		/// Pops the instance, and the steps of its flow stacked above it, and ends them.
		/// </summary>
		internal async Task End(Instance instance, object result, bool completed, bool keepState)
		{
			var ended = new List<Instance>();
			lock (_gate)
			{
				var index = _stack.IndexOf(instance);
				if (index >= 0)
				{
					if (instance.Activity.Group != null)
					{
						ended.AddRange(_stack.Skip(index + 1).Where(i => i.Activity.Group == instance.Activity.Group).Reverse());
					}
					ended.Add(instance);
					_stack.RemoveAll(ended.Contains);
				}
				else if (!instance.IsFinished)
				{
					ended.Add(instance);
				}
			}
			PublishStack();
			foreach (var i in ended)
			{
				await Finish(i, i == instance ? result : null, i == instance && completed, keepState);
			}
		}

		private async Task Finish(Instance instance, object result, bool completed, bool keepState = false)
		{
			if (!instance.MarkFinished())
			{
				return;
			}
			var view = instance.ActivityView;
			if (view != null)
			{
				view.SetState(LayoutedState.Destroyed);
				try
				{
					if (view.LayoutingInfos.ViewPresenter != null)
					{
						await view.LayoutingInfos.ViewPresenter.Hide(CancellationToken.None, view.View);
					}
				}
				catch (Exception e)
				{
					this.Log().Error($"Failed to hide the view of '{instance.Activity}'.", e);
				}
				_viewProvider?.Release(view.View);
			}

			var viewModel = instance.ViewModel;
			var store = keepState && instance.Activity.ShouldStoreState && GroupIsRunning(instance.Activity.Group);
			if (store)
			{
				lock (_gate)
				{
					_storedViewModels[instance.Activity] = viewModel;
				}
			}
			else
			{
				viewModel.SafeDispose();
			}
			ReleaseStoredStates();
			await instance.CompleteWith(result, completed);
			this.Log().Info($"Ended '{instance.Activity}' ({instance.Id}), {(completed ? "completed" : "aborted")}.");
		}

		private bool GroupIsRunning(IViewActivitiesGroup group)
		{
			lock (_gate)
			{
				return group != null && _stack.Any(i => i.Activity.Group == group);
			}
		}

		/// <summary>
		/// Drops the kept view models of the flows no longer on the stack.
		/// </summary>
		private void ReleaseStoredStates()
		{
			List<ViewModelBase> released;
			lock (_gate)
			{
				var gone = _storedViewModels.Keys.Where(a => !_stack.Any(i => i.Activity.Group == a.Group)).ToArray();
				released = gone.Select(a => _storedViewModels[a]).ToList();
				foreach (var activity in gone)
				{
					_storedViewModels.Remove(activity);
				}
			}
			released.ForEach(vm => vm.SafeDispose());
		}

		private void PublishStack()
		{
			StackSnapshot snapshot;
			lock (_gate)
			{
				snapshot = new StackSnapshot(_stack.ToArray());
			}
			_stackSubject.OnNext(snapshot);
			foreach (var plugin in _plugins.Values.ToArray())
			{
				plugin.OnStackChanged(this, snapshot);
			}
		}

		private sealed class StackSnapshot : IViewActivityStack
		{
			public StackSnapshot(Instance[] stack)
			{
				Stack = stack;
			}

			public IReadOnlyList<IViewActivityInstance> Stack { get; }

			public IEnumerable<IViewActivityInstance> Visibles => Stack.Where(i => i.View != null && i.View.State.HasFlag(LayoutedState.Layouted));

			public override string ToString() => string.Join(" > ", Stack.Select(i => i.Activity.Name));
		}

		internal sealed class ActivityView : IViewActivityView
		{
			private readonly BehaviorSubject<LayoutedState> _state = new BehaviorSubject<LayoutedState>(LayoutedState.None);

			public ActivityView(object view, LayoutingInfos layoutingInfos)
			{
				View = view;
				LayoutingInfos = layoutingInfos;
			}

			public object View { get; }

			public LayoutingInfos LayoutingInfos { get; }

			public LayoutedState State => _state.Value;

			public IObservable<LayoutedState> GetAndObserveState() => _state.AsObservable();

			public void SetState(LayoutedState state) => _state.OnNext(state);
		}

		internal sealed class Instance : IViewActivityInstance, IViewActivityContext, IViewActivityCompletion, ILayoutable
		{
			private readonly ViewActivitiesController _owner;
			private readonly TaskCompletionSource<object> _completion = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
			private readonly BehaviorSubject<IViewActivityView> _view = new BehaviorSubject<IViewActivityView>(null);
			private readonly TaskCompletionSource<ViewModelBase> _viewModel = new TaskCompletionSource<ViewModelBase>(TaskCreationOptions.RunContinuationsAsynchronously);
			private readonly List<Func<CancellationToken, object, Task>> _callbacks = new List<Func<CancellationToken, object, Task>>();
			private readonly CancellationTokenSource _lifetime = new CancellationTokenSource();
			private int _finished;

			public Instance(ViewActivitiesController owner, long id, IViewActivity activity, IReadOnlyDictionary<string, object> parameters)
			{
				_owner = owner;
				Id = id;
				Activity = activity;
				Parameters = parameters;
			}

			public long Id { get; }

			public int Depth { get; set; }

			public long ViewId { get; set; }

			public IViewActivity Activity { get; }

			public IReadOnlyDictionary<string, object> Parameters { get; }

			public IViewActivityContext Context => this;

			public IViewActivityCompletion Completion => this;

			public IViewActivityView View => _view.Value;

			public ActivityView ActivityView => _view.Value as ActivityView;

			public ViewModelBase ViewModel { get; private set; }

			public bool IsFinished => Volatile.Read(ref _finished) != 0;

			public bool IsCompleted { get; private set; }

			public object Result { get; private set; }

			public Task<object> Task => _completion.Task;

			IActivityContext IViewModelActivity.Context => this;

			public IObservable<IViewActivityView> GetAndObserveView() => _view.AsObservable();

			IObservable<IActivityView> IViewModelActivity.GetAndObserveView() => _view.AsObservable();

			public Task<ViewModelBase> GetViewModel(CancellationToken ct) => _viewModel.Task.WaitAsync(ct);

			public void SetViewModel(ViewModelBase viewModel)
			{
				ViewModel = viewModel;
				_viewModel.TrySetResult(viewModel);
			}

			public void SetView(IViewActivityView view) => _view.OnNext(view);

			public Task Complete(CancellationToken ct, object result = null) => _owner.End(this, result, completed: true, keepState: false);

			public Task Abort(CancellationToken ct) => _owner.End(this, null, completed: false, keepState: false);

			public Task Stop(CancellationToken ct) => _owner.End(this, null, completed: false, keepState: false);

			public IDisposable RegisterCompleteCallback(Func<CancellationToken, object, Task> callback)
			{
				lock (_callbacks)
				{
					if (!IsFinished)
					{
						_callbacks.Add(callback);
						return Disposable.Create(() =>
						{
							lock (_callbacks)
							{
								_callbacks.Remove(callback);
							}
						});
					}
				}
				Run(callback);
				return Disposable.Empty;
			}

			public bool MarkFinished()
			{
				if (Interlocked.Exchange(ref _finished, 1) != 0)
				{
					return false;
				}
				_lifetime.Cancel();
				return true;
			}

			public async Task CompleteWith(object result, bool completed)
			{
				Result = result;
				IsCompleted = completed;
				Func<CancellationToken, object, Task>[] callbacks;
				lock (_callbacks)
				{
					callbacks = _callbacks.ToArray();
					_callbacks.Clear();
				}
				_view.OnNext(null);
				_completion.TrySetResult(result);
				_viewModel.TrySetCanceled();
				foreach (var callback in callbacks)
				{
					await Run(callback);
				}
			}

			private async Task Run(Func<CancellationToken, object, Task> callback)
			{
				try
				{
					await callback(CancellationToken.None, Result);
				}
				catch (Exception e)
				{
					this.Log().Error($"A completion callback of '{Activity}' failed.", e);
				}
			}

			/// <summary>
			/// While the instance runs, acquires again each condition it loses; ends it if one cannot be.
			/// </summary>
			public void FollowConditions(IActivityLauncher launcher)
			{
				if (Activity.Conditions.Count == 0)
				{
					return;
				}
				var ct = _lifetime.Token;
				System.Threading.Tasks.Task.Run(async () =>
				{
					try
					{
						while (!ct.IsCancellationRequested)
						{
							var (lost, hasEnded) = await launcher.ObserveLostPrerequisites(Activity).FirstOrDefaultAsync().ToTask(ct);
							if (lost == null)
							{
								return;
							}
							this.Log().Info($"'{Activity}' lost {lost.GetType().Name}.");
							if (_owner.HasConditionBelow(this, lost))
							{
								// The lowest instance with this condition acquires it (what that shows may end this one);
								// this one waits until it holds again.
								while (!await lost.IsSatisfied()(ct, Activity, launcher.ServiceLocator))
								{
									await System.Threading.Tasks.Task.Delay(100, ct);
								}
								continue;
							}
							if (hasEnded)
							{
								// Its sequence ended: what acquiring it shows comes over the stack, whose instances stay (the
								// page that ended it still runs); once it holds again, this instance ends with those on it,
								// and its activity starts over through its conditions, as at its first start.
								_owner._keepsStack.Value = true;
								await lost.Acquire()(ct, launcher.ServiceLocator);
								await _owner.StartOver(this);
								return;
							}
							// Seen lost, it is acquired as it is (its first value may still say that it holds).
							var result = await lost.Acquire()(ct, launcher.ServiceLocator);
							if (result == null || !result.IsSuccess)
							{
								await Abort(CancellationToken.None);
								return;
							}
						}
					}
					catch (OperationCanceledException)
					{
					}
					catch (Exception e)
					{
						this.Log().Error($"Following the conditions of '{Activity}' failed.", e);
					}
				});
			}

			public override string ToString() => $"{Activity} ({Id})";
		}
	}
}

namespace velneNex.Umbrella.Views.Activities.Plugins
{
	using velneNex.Umbrella.Presentation.Activities.ViewActivities;

	/// <summary>
	/// Starting a top activity ends the instances below it; with removeHome false, the home activity's instance and
	/// those below it stay.
	/// </summary>
	public class EnforceTop : IViewActivitiesControllerPlugin
	{
		private readonly bool _removeHome;

		public EnforceTop(bool removeHome)
		{
			_removeHome = removeHome;
		}

		public IEnumerable<IViewActivityInstance> GetInstancesToEnd(IReadOnlyList<IViewActivityInstance> stack, IViewActivityInstance starting)
		{
			if (!starting.Activity.IsTop)
			{
				return Enumerable.Empty<IViewActivityInstance>();
			}
			var firstToEnd = 0;
			if (!_removeHome && !starting.Activity.IsHome)
			{
				for (var i = stack.Count - 1; i >= 0; i--)
				{
					if (stack[i].Activity.IsHome)
					{
						firstToEnd = i + 1;
						break;
					}
				}
			}
			return stack.Skip(firstToEnd);
		}

		public void OnStackChanged(ViewActivitiesController controller, IViewActivityStack stack)
		{
		}
	}

	/// <summary>
	/// When the stack empties, and is still empty once no start is under way, the home activity is started.
	/// </summary>
	public class FallbackToHome : IViewActivitiesControllerPlugin
	{
		private int _isStarting;
		private int _lastCount;

		public IEnumerable<IViewActivityInstance> GetInstancesToEnd(IReadOnlyList<IViewActivityInstance> stack, IViewActivityInstance starting)
		{
			return Enumerable.Empty<IViewActivityInstance>();
		}

		public void OnStackChanged(ViewActivitiesController controller, IViewActivityStack stack)
		{
			var home = controller.Registry.Home;
			// Only a stack that has just emptied; a start that failed on an empty stack is not retried.
			var hasEmptied = Interlocked.Exchange(ref _lastCount, stack.Stack.Count) > 0 && stack.Stack.Count == 0;
			if (!hasEmptied || home == null || Interlocked.Exchange(ref _isStarting, 1) != 0)
			{
				return;
			}
			Task.Run(async () =>
			{
				try
				{
					// A start under way may still put an instance on the stack; the home starts only if none did.
					while (controller.IsStarting)
					{
						await Task.Delay(50);
					}
					if ((await controller.GetAndObserveStack().FirstAsync()).Stack.Count == 0)
					{
						await controller.Start(CancellationToken.None, new ViewActivityRequest(home.Name, null));
					}
				}
				catch (Exception e)
				{
					this.Log().Error($"Failed to fall back to '{home.Name}'.", e);
				}
				finally
				{
					Volatile.Write(ref _isStarting, 0);
				}
			});
		}
	}
}
