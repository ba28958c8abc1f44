// Stand-in for the maker's view-model builders (velneNex.Umbrella.Presentation.Light.IViewModelBuilder,
// .Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder): the steps a view model's Build runs at once, in
// order: resolve services, attach dynamic properties (values, sources, setters), commands and async values, add
// property resolvers, name it, configure its children, and register what runs when its view loads.
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using velneNex.Umbrella.Activities.ViewActivities;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Client.Patterns.ValueHolder;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella.Presentation.Light
{
	public interface IViewModelBuilder
	{
		ViewModelBase Owner { get; }

		IViewModelBuilder Services(Func<IServicesBuilder, IServicesBuilder> services);

		IViewModelBuilder Properties(Func<IDynamicPropertiesViewModelBuilder, IDynamicPropertiesViewModelBuilder> properties);

		IViewModelBuilder Children(Func<IChildrenBuilder, IChildrenBuilder> children);

		IViewModelBuilder Name(string name);

		/// <summary>
		/// Runs each time the view loads.
		/// </summary>
		IViewModelBuilder Loaded(Func<CancellationToken, Task> onLoaded);

		/// <summary>
		/// Runs each time the view loads, told whether it is the first time.
		/// </summary>
		IViewModelBuilder Loaded(Func<CancellationToken, bool, Task> onLoaded);
	}

	public interface IServicesBuilder
	{
		IServicesBuilder Resolve<T>(out T service);

		/// <summary>
		/// A getter that resolves the service each time it is called.
		/// </summary>
		IServicesBuilder Resolve<T>(out Func<T> service);
	}

	/// <summary>
	/// How the view model's child view models (CreateItemViewModel) are built.
	/// </summary>
	public interface IChildrenBuilder
	{
		IChildrenBuilder CreationScheduler(IScheduler scheduler);

		IChildrenBuilder AppendViewModelBuilder(Func<IViewModelBuilder, IViewModelBuilder> builder);

		/// <summary>
		/// Adds a child view model as the dynamic property of that name; it gets this one's services and is disposed with it.
		/// </summary>
		IChildrenBuilder Add(string name, ViewModelBase child);
	}

	internal sealed class ViewModelBuilder : IViewModelBuilder, IServicesBuilder, IChildrenBuilder
	{
		public ViewModelBuilder(ViewModelBase owner)
		{
			Owner = owner;
		}

		public ViewModelBase Owner { get; }

		public IViewModelBuilder Services(Func<IServicesBuilder, IServicesBuilder> services)
		{
			services(this);
			return this;
		}

		public IServicesBuilder Resolve<T>(out T service)
		{
			service = Owner.ServiceLocator.GetInstance<T>();
			return this;
		}

		public IServicesBuilder Resolve<T>(out Func<T> service)
		{
			var owner = Owner;
			service = () => owner.ServiceLocator.GetInstance<T>();
			return this;
		}

		public IViewModelBuilder Properties(Func<IDynamicPropertiesViewModelBuilder, IDynamicPropertiesViewModelBuilder> properties)
		{
			properties(new DynamicPropertiesViewModelBuilder(this));
			return this;
		}

		public IViewModelBuilder Children(Func<IChildrenBuilder, IChildrenBuilder> children)
		{
			children(this);
			return this;
		}

		public IChildrenBuilder CreationScheduler(IScheduler scheduler)
		{
			Owner.ChildCreationScheduler = scheduler;
			return this;
		}

		public IChildrenBuilder AppendViewModelBuilder(Func<IViewModelBuilder, IViewModelBuilder> builder)
		{
			Owner.ChildBuilders = new List<Func<IViewModelBuilder, IViewModelBuilder>>(Owner.ChildBuilders) { builder };
			// Children added before (e.g. by the constructor's Build) get it too.
			foreach (var child in Owner.GetChildren())
			{
				child.ChildBuilders = Owner.ChildBuilders;
				child.Build(b => builder(b));
			}
			return this;
		}

		public IChildrenBuilder Add(string name, ViewModelBase child)
		{
			Owner.GetOrCreateProperty<ViewModelBase>(name).Publish(Owner.AdoptChild(child), false);
			return this;
		}

		public IViewModelBuilder Name(string name)
		{
			Owner.Name = name;
			return this;
		}

		public IViewModelBuilder Loaded(Func<CancellationToken, Task> onLoaded) => Loaded((ct, _) => onLoaded(ct));

		public IViewModelBuilder Loaded(Func<CancellationToken, bool, Task> onLoaded)
		{
			Owner.AddLoadedHandler(onLoaded);
			return this;
		}
	}
}

namespace velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties
{
	/// <summary>
	/// Gives the value of a property the view model does not define (asked by name, e.g. by a binding).
	/// </summary>
	public interface IDynamicPropertyResolver
	{
		bool TryResolve(string name, out object value);
	}

	public static class DynamicPropertiesConfiguration
	{
		/// <summary>
		/// The behavior a view model's properties have unless a builder says otherwise.
		/// </summary>
		public static DynamicPropertyBehavior DefaultDynamicPropertyBehavior { get; set; } = DynamicPropertyBehavior.Transient;
	}

	public interface IDynamicPropertiesViewModelBuilder
	{
		IViewModelBuilder ParentBuilder { get; }

		IDynamicPropertiesViewModelBuilder WithDefaultBehavior(DynamicPropertyBehavior behavior);

		/// <summary>
		/// Adds a resolver for names the view model does not define; it is created on the first such name.
		/// </summary>
		void AddResolver(Func<IDynamicPropertyResolver> resolver);

		IDynamicPropertiesViewModelBuilder Apply(Action<IDynamicPropertiesViewModelBuilder> apply);

		// A value computed once.
		IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<T> value, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		IDynamicPropertiesViewModelBuilder Attach<T>(IDynamicProperty<T> property, Func<T> value, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		IDynamicPropertiesViewModelBuilder Attach<T>(Func<IDynamicProperty<T>> property, Func<T> value, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		// A value following an observable source.
		IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<IObservable<T>> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		/// <summary>
		/// (Typed by the source's own type, so that "() => null" means a null value, not a null source.)
		/// </summary>
		IDynamicPropertiesViewModelBuilder Attach<T, TSource>(IDynamicProperty<T> property, Func<TSource> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			where TSource : IObservable<T>;

		// A value computed asynchronously.
		IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<CancellationToken, Task<T>> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		/// <summary>
		/// The source's result may be of a type the property's converts to (e.g. DateTimeOffset for DateTimeOffset?).
		/// </summary>
		IDynamicPropertiesViewModelBuilder Attach<T, TResult>(IDynamicProperty<T> property, Func<CancellationToken, Task<TResult>> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		// A value following a source, whose changes from outside (the view) go to the setter.
		IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<IObservable<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<CancellationToken, Task<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		IDynamicPropertiesViewModelBuilder Attach<T>(IDynamicProperty<T> property, Func<IObservable<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null);

		/// <summary>
		/// A command (without the user-command error behavior) that can execute while the source's latest value is true.
		/// </summary>
		IDynamicPropertiesViewModelBuilder Attach(string name, Func<IObservable<bool>> canExecute, Func<CancellationToken, Task> execute);

		// User commands: errors are logged and go through DynamicPropertiesBuilderExtensions.UserCommandDefaultBehavior.
		IDynamicPropertiesViewModelBuilder AttachUserCommand(string name, Func<CancellationToken, Task> execute);

		IDynamicPropertiesViewModelBuilder AttachUserCommand(string name, Func<Task> execute);

		IDynamicPropertiesViewModelBuilder AttachUserCommand(string name, Func<IObservable<bool>> canExecute, Func<CancellationToken, Task> execute);

		IDynamicPropertiesViewModelBuilder AttachUserCommand(IDynamicProperty<ICommand> property, Func<CancellationToken, Task> execute);

		IDynamicPropertiesViewModelBuilder AttachUserCommand(IDynamicProperty<ICommand> property, Func<IObservable<bool>> canExecute, Func<CancellationToken, Task> execute);

		IDynamicPropertiesViewModelBuilder AttachUserCommand<TParam>(string name, Func<TParam, CancellationToken, Task> execute);

		IDynamicPropertiesViewModelBuilder AttachUserCommand<TParam>(string name, Func<IAsyncCommandBuilder2<TParam, Unit>, IAsyncCommandBuilder2<TParam, Unit>> configure);

		// Async values (AVVM): a value loaded by a function, refreshed by triggers, with its loading/empty/error state.
		IDynamicPropertiesViewModelBuilder AttachAvvm<T>(string name, Func<CancellationToken, Task<T>> execute);

		IDynamicPropertiesViewModelBuilder AttachAvvm<T>(string name, Func<IAsyncValueViewModelBuilder, IAsyncValueViewModelBuilder<T, T>> configure);
	}

	internal sealed class DynamicPropertiesViewModelBuilder : IDynamicPropertiesViewModelBuilder
	{
		private readonly ViewModelBase _owner;

		public DynamicPropertiesViewModelBuilder(IViewModelBuilder parent)
		{
			ParentBuilder = parent;
			_owner = parent.Owner;
		}

		public IViewModelBuilder ParentBuilder { get; }

		public IDynamicPropertiesViewModelBuilder WithDefaultBehavior(DynamicPropertyBehavior behavior)
		{
			_owner.PropertyBehavior = behavior;
			return this;
		}

		public void AddResolver(Func<IDynamicPropertyResolver> resolver) => _owner.AddResolver(resolver);

		public IDynamicPropertiesViewModelBuilder Apply(Action<IDynamicPropertiesViewModelBuilder> apply)
		{
			apply(this);
			return this;
		}

		private IDynamicPropertiesViewModelBuilder AttachSource<T>(string name, Func<IObservable<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options)
		{
			var subscription = DynamicPropertyOptions.From(options).Subscription;
			_owner.GetOrCreateProperty<T>(name).Attach(source, setter, subscription);
			return this;
		}

		private static Func<IObservable<T>> FromValue<T>(Func<T> value) => () => Observable.Defer(() => Observable.Return(value()));

		private static Func<IObservable<T>> FromTask<T>(Func<CancellationToken, Task<T>> source) => () => Observable.FromAsync(source);

		public IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<T> value, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(name, FromValue(value), null, options);

		public IDynamicPropertiesViewModelBuilder Attach<T>(IDynamicProperty<T> property, Func<T> value, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(property.Name, FromValue(value), null, options);

		public IDynamicPropertiesViewModelBuilder Attach<T>(Func<IDynamicProperty<T>> property, Func<T> value, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(property().Name, FromValue(value), null, options);

		public IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<IObservable<T>> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(name, source, null, options);

		public IDynamicPropertiesViewModelBuilder Attach<T, TSource>(IDynamicProperty<T> property, Func<TSource> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			where TSource : IObservable<T>
			=> AttachSource<T>(property.Name, () => source(), null, options);

		public IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<CancellationToken, Task<T>> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(name, FromTask(source), null, options);

		public IDynamicPropertiesViewModelBuilder Attach<T, TResult>(IDynamicProperty<T> property, Func<CancellationToken, Task<TResult>> source, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
		{
			if (!typeof(T).IsAssignableFrom(typeof(TResult)) && Nullable.GetUnderlyingType(typeof(T)) != typeof(TResult))
			{
				throw new ArgumentException($"A {typeof(TResult).Name} source cannot fill the {typeof(T).Name} property '{property.Name}'.", nameof(source));
			}
			return AttachSource(property.Name, () => FromTask(source)().Select(value => (T)(object)value), null, options);
		}

		public IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<IObservable<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(name, source, setter, options);

		public IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<CancellationToken, Task<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(name, FromTask(source), setter, options);

		public IDynamicPropertiesViewModelBuilder Attach<T>(IDynamicProperty<T> property, Func<IObservable<T>> source, Func<T, CancellationToken, Task> setter, Func<IDynamicPropertyOptions, IDynamicPropertyOptions> options = null)
			=> AttachSource(property.Name, source, setter, options);

		public IDynamicPropertiesViewModelBuilder Attach(string name, Func<IObservable<bool>> canExecute, Func<CancellationToken, Task> execute)
			=> AttachCommand<Unit>(name, b => b.CanExecute(canExecute()).Execute(execute), false);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand(string name, Func<CancellationToken, Task> execute)
			=> AttachCommand<object>(name, b => b.Execute(execute), true);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand(string name, Func<Task> execute)
			=> AttachCommand<object>(name, b => b.Execute(ct => execute()), true);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand(string name, Func<IObservable<bool>> canExecute, Func<CancellationToken, Task> execute)
			=> AttachCommand<object>(name, b => b.CanExecute(canExecute()).Execute(execute), true);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand(IDynamicProperty<ICommand> property, Func<CancellationToken, Task> execute)
			=> AttachUserCommand(property.Name, execute);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand(IDynamicProperty<ICommand> property, Func<IObservable<bool>> canExecute, Func<CancellationToken, Task> execute)
			=> AttachUserCommand(property.Name, canExecute, execute);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand<TParam>(string name, Func<TParam, CancellationToken, Task> execute)
			=> AttachCommand<TParam>(name, b => b.Execute(execute), true);

		public IDynamicPropertiesViewModelBuilder AttachUserCommand<TParam>(string name, Func<IAsyncCommandBuilder2<TParam, Unit>, IAsyncCommandBuilder2<TParam, Unit>> configure)
			=> AttachCommand(name, configure, true);

		private IDynamicPropertiesViewModelBuilder AttachCommand<TParam>(string name, Func<IAsyncCommandBuilder2<TParam, Unit>, IAsyncCommandBuilder2<TParam, Unit>> configure, bool isUserCommand)
		{
			IAsyncCommandBuilder2<TParam, Unit> builder = new AsyncCommandBuilder<TParam, Unit>(name);
			var defaultBehavior = DynamicPropertiesBuilderExtensions.UserCommandDefaultBehavior;
			if (isUserCommand && defaultBehavior != null)
			{
				builder = defaultBehavior.Configure(_owner, builder);
			}
			var command = configure(builder).Build(_owner);
			_owner.GetOrCreateProperty<ICommand>(name).Publish(command, false);
			return this;
		}

		public IDynamicPropertiesViewModelBuilder AttachAvvm<T>(string name, Func<CancellationToken, Task<T>> execute)
			=> AttachAvvm<T>(name, b => b.Execute(execute));

		public IDynamicPropertiesViewModelBuilder AttachAvvm<T>(string name, Func<IAsyncValueViewModelBuilder, IAsyncValueViewModelBuilder<T, T>> configure)
		{
			var builder = new AsyncValueViewModelBuilder(name);
			AsyncValueViewModelProvider.Current.DefaultBuilder?.Invoke(builder);
			var avvm = ((AsyncValueViewModelBuilder<T>)configure(builder)).Build(_owner);
			// The property may already exist, typed as either async-value interface.
			var property = _owner.Find(name);
			if (property != null)
			{
				property.SetValueObject(avvm);
			}
			else
			{
				_owner.GetOrCreateProperty<IAsyncValueViewModel<T>>(name).Publish(avvm, false);
			}
			return this;
		}
	}
}

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	/// <summary>
	/// A behavior a builder gives the properties of its view model.
	/// </summary>
	public sealed class DynamicPropertyBehavior
	{
		private DynamicPropertyBehavior(string name)
		{
			Name = name;
		}

		public string Name { get; }

		/// <summary>
		/// Properties live as long as the view model.
		/// </summary>
		public static DynamicPropertyBehavior Transient { get; } = new DynamicPropertyBehavior(nameof(Transient));

		/// <summary>
		/// The view model also answers names of view-activity navigation commands (through the resolvers it is given).
		/// </summary>
		public static DynamicPropertyBehavior AttachViewActivityCommands { get; } = new DynamicPropertyBehavior(nameof(AttachViewActivityCommands));

		public override string ToString() => Name;
	}

	public static class DynamicPropertiesBuilderExtensions
	{
		/// <summary>
		/// Configures every user command before its own configuration (which may override what this sets).
		/// </summary>
		public interface ICommandConfigurator
		{
			IAsyncCommandBuilder2<TParam, TResult> Configure<TParam, TResult>(ViewModelBase vm, IAsyncCommandBuilder2<TParam, TResult> builder);
		}

		public static ICommandConfigurator UserCommandDefaultBehavior { get; set; }
	}
}
