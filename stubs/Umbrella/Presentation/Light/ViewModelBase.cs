// Stand-in for the maker's MVVM base (velneNex.Umbrella.Injectable, velneNex.Umbrella.Presentation.Light.ViewModelBase):
// a view model whose named dynamic properties hold values (set, read, awaited, observed, notified through
// INotifyPropertyChanged), fill from their sources, and are disposed with it; plus its resources, parameters,
// activity, dispatcher, child view models and classic CallerMemberName-backed properties.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella
{
	/// <summary>
	/// An object whose services come from a service locator: the one it is given, else the app-wide one.
	/// </summary>
	public class Injectable
	{
		private IServiceLocator _serviceLocator;

		public IServiceLocator ServiceLocator
		{
			get => _serviceLocator ?? Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			set
			{
				_serviceLocator = value;
				OnInjected();
			}
		}

		internal void SetServiceLocatorSilently(IServiceLocator serviceLocator) => _serviceLocator = serviceLocator;

		/// <summary>
		/// Runs each time a service locator is given.
		/// </summary>
		protected virtual void OnInjected()
		{
		}
	}
}

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// What a view model is created with: set by the factory (or the parent) around the constructor call, so that the
	/// constructor's Build already sees its services, parameters and activity.
	/// </summary>
	internal sealed class ViewModelCreationContext
	{
		[ThreadStatic]
		private static ViewModelCreationContext _pending;

		public IServiceLocator ServiceLocator { get; set; }

		public IDictionary<string, object> Parameters { get; set; }

		public IViewModelActivity Activity { get; set; }

		public ViewModelBase Parent { get; set; }

		public static T Run<T>(ViewModelCreationContext context, Func<T> create)
		{
			var previous = _pending;
			_pending = context;
			try
			{
				return create();
			}
			finally
			{
				_pending = previous;
			}
		}

		public static ViewModelCreationContext Take()
		{
			var context = _pending;
			_pending = null;
			return context;
		}
	}

	public class ViewModelBase : Injectable, INotifyPropertyChanged, IDisposable
	{
		private readonly ConcurrentDictionary<string, IDynamicPropertyInternal> _properties = new ConcurrentDictionary<string, IDynamicPropertyInternal>();
		private readonly List<Func<IDynamicPropertyResolver>> _resolverFactories = new List<Func<IDynamicPropertyResolver>>();
		private readonly List<IDynamicPropertyResolver> _resolvers = new List<IDynamicPropertyResolver>();
		private readonly List<Func<CancellationToken, bool, Task>> _loadedHandlers = new List<Func<CancellationToken, bool, Task>>();
		private readonly List<ViewModelBase> _children = new List<ViewModelBase>();
		private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();
		private readonly TaskCompletionSource<IView> _view = new TaskCompletionSource<IView>(TaskCreationOptions.RunContinuationsAsynchronously);
		private readonly SerialDisposable _viewSubscription = new SerialDisposable();
		private readonly IDictionary<string, object> _parameters;
		private IViewModelActivity _activity;
		private CommandProvider _commandProvider;
		private int _loadCount;
		private int _disposed;

		public ViewModelBase()
		{
			var context = ViewModelCreationContext.Take();
			if (context?.ServiceLocator != null)
			{
				SetServiceLocatorSilently(context.ServiceLocator);
			}
			_parameters = context?.Parameters ?? new Dictionary<string, object>();
			_activity = context?.Activity;
			Parent = context?.Parent;
			Name = GetType().Name;
			AsyncValues = new AsyncValuesProvider(this);
			Subscriptions.Add(_viewSubscription);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public string Name { get; set; }

		/// <summary>
		/// Disposed with the view model.
		/// </summary>
		public CompositeDisposable Subscriptions { get; } = new CompositeDisposable();

		/// <summary>
		/// Cancelled when the view model is disposed; every command and source runs under it.
		/// </summary>
		public CancellationToken CancellationToken => _cancellation.Token;

		public IScheduler ThreadPoolScheduler => Schedulers.Default;

		/// <summary>
		/// The view the view model is bound to, once it is.
		/// </summary>
		public Task<IView> View => _view.Task;

		/// <summary>
		/// True once the bound view has loaded.
		/// </summary>
		public bool IsReady => Volatile.Read(ref _loadCount) > 0;

		public AsyncValuesProvider AsyncValues { get; }

		public ViewModelBase Parent { get; private set; }

		internal DynamicPropertyBehavior PropertyBehavior { get; set; } = DynamicPropertiesConfiguration.DefaultDynamicPropertyBehavior;

		internal List<Func<IViewModelBuilder, IViewModelBuilder>> ChildBuilders { get; set; } = new List<Func<IViewModelBuilder, IViewModelBuilder>>();

		internal IScheduler ChildCreationScheduler { get; set; }

		/// <summary>
		/// Reads or writes a dynamic property by name (how bindings reach them). Reading an unknown name asks the
		/// resolvers; writing an unknown name creates the property.
		/// </summary>
		public object this[string name]
		{
			get => FindOrResolve(name)?.GetValueObject();
			set => SetDynamicPropertyValue(name, value);
		}

		/// <summary>
		/// Runs the build steps at once, in order.
		/// </summary>
		public void Build(Action<IViewModelBuilder> build)
		{
			build(new ViewModelBuilder(this));
		}

		/// <summary>
		/// The command of a command-valued dynamic property (for generated bindables). Other property types are
		/// reached through the GetProperty extension.
		/// </summary>
		public TCommand GetProperty<TCommand>(string name)
			where TCommand : class, IDynamicCommand
		{
			return (FindOrResolve(name) ?? throw new KeyNotFoundException($"{GetType().Name} has no dynamic property '{name}'."))
				.GetValueObject() as TCommand;
		}

		public void SetDynamicPropertyValue(string name, object value)
		{
			var property = FindOrResolve(name) ?? _properties.GetOrAdd(name, n => new DynamicProperty<object>(this, n));
			property.SetValueObject(value);
		}

		/// <summary>
		/// A classic property kept by name: the default is computed once, on first read.
		/// </summary>
		public T GetValue<T>(Func<T> defaultValue = null, [CallerMemberName] string propertyName = null)
		{
			var property = GetOrCreateProperty<T>(propertyName);
			property.InitializeIfEmpty(defaultValue);
			return property.Current;
		}

		public void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
		{
			GetOrCreateProperty<T>(propertyName).Value.OnNext(value);
		}

		/// <summary>
		/// The names of the given properties, each time one of them changes.
		/// </summary>
		public IObservable<string> ObserveProperties(params string[] propertyNames)
		{
			return Observable
				.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(h => PropertyChanged += h, h => PropertyChanged -= h)
				.Select(e => e.EventArgs.PropertyName)
				.Where(name => propertyNames == null || propertyNames.Length == 0 || propertyNames.Contains(name));
		}

		public T GetParameter<T>(string name)
		{
			return _parameters.TryGetValue(name, out var value) && value is T typed ? typed : default(T);
		}

		public T GetRequiredParameter<T>(string name)
		{
			if (!_parameters.TryGetValue(name, out var value))
			{
				throw new InvalidOperationException($"{GetType().Name} requires the parameter '{name}'.");
			}
			return (T)value;
		}

		/// <summary>
		/// The activity that shows this view model (or its parent's).
		/// </summary>
		public IViewModelActivity GetActivity()
		{
			return _activity ?? Parent?.GetActivity() ?? throw new InvalidOperationException($"{GetType().Name} is not shown by an activity.");
		}

		public void SetActivity(IViewModelActivity activity) => _activity = activity;

		public void SetParameters(IDictionary<string, object> parameters)
		{
			foreach (var pair in parameters ?? new Dictionary<string, object>())
			{
				_parameters[pair.Key] = pair.Value;
			}
		}

		/// <summary>
		/// The scheduler of the view's UI thread; without a view, the app's "DispatcherNormal" scheduler.
		/// </summary>
		public Task<IScheduler> GetDispatcher(CancellationToken ct)
		{
			if (_view.Task.IsCompleted && _view.Task.Result?.Dispatcher != null)
			{
				return Task.FromResult(_view.Task.Result.Dispatcher);
			}
			var current = this;
			while (current.Parent != null && !current._view.Task.IsCompleted)
			{
				current = current.Parent;
			}
			if (current != this)
			{
				return current.GetDispatcher(ct);
			}
			try
			{
				return Task.FromResult(ServiceLocator.GetInstance<IScheduler>("DispatcherNormal") ?? CurrentThreadScheduler.Instance);
			}
			catch (Exception)
			{
				return Task.FromResult<IScheduler>(CurrentThreadScheduler.Instance);
			}
		}

		public ViewModelResources Resources() => new ViewModelResources(this);

		public CommandProvider CommandProvider() => _commandProvider ?? (_commandProvider = new CommandProvider(this));

		/// <summary>
		/// Creates a child view model with this one's services, activity and child builders; it is disposed with this one.
		/// </summary>
		public T CreateItemViewModel<T>(Func<T> create)
			where T : ViewModelBase
		{
			return AdoptChild(ViewModelCreationContext.Run(new ViewModelCreationContext { ServiceLocator = ServiceLocator, Parent = this }, create));
		}

		internal List<ViewModelBase> GetChildren()
		{
			lock (_children)
			{
				return _children.ToList();
			}
		}

		internal T AdoptChild<T>(T child)
			where T : ViewModelBase
		{
			if (child == null)
			{
				return null;
			}
			child.Parent = this;
			child.ChildBuilders = ChildBuilders;
			foreach (var builder in ChildBuilders)
			{
				child.Build(b => builder(b));
			}
			child.ServiceLocator = ServiceLocator;
			lock (_children)
			{
				_children.Add(child);
			}
			return child;
		}

		/// <summary>
		/// Binds the view: it takes this view model as its data context, and each time it loads the Loaded handlers run.
		/// </summary>
		public void SetView(IView view)
		{
			_view.TrySetResult(view);
			view.SetDataContext(this);
			_viewSubscription.Disposable = view
				.GetAndObserveIsLoaded()
				.DistinctUntilChanged()
				.Where(isLoaded => isLoaded)
				.Subscribe(_ => OnViewLoaded());
		}

		private void OnViewLoaded()
		{
			var firstLoad = Interlocked.Increment(ref _loadCount) == 1;
			foreach (var property in _properties.Values)
			{
				property.OnViewLoaded();
			}
			List<Func<CancellationToken, bool, Task>> handlers;
			lock (_loadedHandlers)
			{
				handlers = _loadedHandlers.ToList();
			}
			foreach (var handler in handlers)
			{
				RunSafely(ct => handler(ct, firstLoad), "Loaded handler");
			}
			if (firstLoad)
			{
				RaisePropertyChanged(nameof(IsReady));
			}
		}

		internal void AddLoadedHandler(Func<CancellationToken, bool, Task> handler)
		{
			lock (_loadedHandlers)
			{
				_loadedHandlers.Add(handler);
			}
			if (IsReady)
			{
				RunSafely(ct => handler(ct, false), "Loaded handler");
			}
		}

		internal async void RunSafely(Func<CancellationToken, Task> action, string what)
		{
			try
			{
				await action(CancellationToken);
			}
			catch (OperationCanceledException) when (CancellationToken.IsCancellationRequested)
			{
			}
			catch (Exception e)
			{
				this.Log().Error($"{GetType().Name}: {what} failed.", e);
			}
		}

		internal void AddResolver(Func<IDynamicPropertyResolver> factory)
		{
			lock (_resolverFactories)
			{
				_resolverFactories.Add(factory);
			}
		}

		internal IDynamicPropertyInternal Find(string name) => name != null && _properties.TryGetValue(name, out var property) ? property : null;

		internal IDynamicPropertyInternal FindOrResolve(string name)
		{
			var property = Find(name);
			if (property != null || name == null)
			{
				return property;
			}
			foreach (var resolver in GetResolvers())
			{
				if (resolver.TryResolve(name, out var value))
				{
					var resolved = _properties.GetOrAdd(name, n => new DynamicProperty<object>(this, n));
					resolved.InitializeIfEmptyObject(value);
					return resolved;
				}
			}
			return null;
		}

		private List<IDynamicPropertyResolver> GetResolvers()
		{
			lock (_resolverFactories)
			{
				foreach (var factory in _resolverFactories)
				{
					var resolver = factory();
					if (resolver != null)
					{
						_resolvers.Add(resolver);
					}
				}
				_resolverFactories.Clear();
				return _resolvers.ToList();
			}
		}

		/// <summary>
		/// The property of that name, created empty when it does not exist yet (a resolver may give its first value).
		/// </summary>
		internal DynamicProperty<T> GetOrCreateProperty<T>(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nameof(name));
			}
			var property = Find(name);
			if (property == null)
			{
				object resolved = null;
				var isResolved = false;
				foreach (var resolver in GetResolvers())
				{
					if (resolver.TryResolve(name, out resolved) && (resolved == null || resolved is T))
					{
						isResolved = true;
						break;
					}
				}
				property = _properties.GetOrAdd(name, n => new DynamicProperty<T>(this, n));
				if (isResolved)
				{
					property.InitializeIfEmptyObject(resolved);
				}
			}
			if (property is DynamicProperty<T> typed)
			{
				return typed;
			}
			throw new InvalidCastException($"The dynamic property '{name}' of {GetType().Name} holds {property.ValueType.Name}, not {typeof(T).Name}.");
		}

		internal void RaisePropertyChanged(string name)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		protected virtual void OnPropertyChanged([CallerMemberName] string name = null) => RaisePropertyChanged(name);

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public virtual void Dispose(bool disposing)
		{
			if (!disposing || Interlocked.Exchange(ref _disposed, 1) == 1)
			{
				return;
			}
			_cancellation.Cancel();
			if (Parent != null)
			{
				lock (Parent._children)
				{
					Parent._children.Remove(this);
				}
			}
			foreach (var property in _properties.Values)
			{
				property.Dispose();
			}
			List<ViewModelBase> children;
			lock (_children)
			{
				children = _children.ToList();
				_children.Clear();
			}
			foreach (var child in children)
			{
				child.Dispose();
			}
			Subscriptions.Dispose();
		}
	}

	/// <summary>
	/// The view model's string resources, read through the app's resources service.
	/// </summary>
	public sealed class ViewModelResources
	{
		private readonly ViewModelBase _owner;

		internal ViewModelResources(ViewModelBase owner)
		{
			_owner = owner;
		}

		/// <summary>
		/// The resource of that key; a null scope means the app's global resources.
		/// </summary>
		public string GetString(string scope, string key)
		{
			var resources = _owner.ServiceLocator.GetInstance<Uno.UI.IResourcesService>();
			return scope == null ? resources.Get(key) : resources.Get(scope + "_" + key);
		}

		public string GetStringSync(string key) => GetString(null, key);

		public Task<string> GetStringAsync(string key) => Task.Run(() => GetString(null, key));
	}

	public static class DynamicPropertyExtensions
	{
		/// <summary>
		/// The view model's dynamic property of that name (by default the calling member's), created on first use.
		/// </summary>
		public static IDynamicProperty<T> GetProperty<T>(this ViewModelBase viewModel, [CallerMemberName] string name = null)
		{
			return viewModel.GetOrCreateProperty<T>(name);
		}
	}

	public static class SchedulerRunExtensions
	{
		/// <summary>
		/// Runs the asynchronous action on the scheduler; completes when the action does.
		/// </summary>
		public static Task Run(this IScheduler scheduler, Func<Task> action)
		{
			var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
			scheduler.Schedule(async () =>
			{
				try
				{
					await action();
					completion.TrySetResult(true);
				}
				catch (Exception e)
				{
					completion.TrySetException(e);
				}
			});
			return completion.Task;
		}
	}
}
