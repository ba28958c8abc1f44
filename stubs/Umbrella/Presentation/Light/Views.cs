// Stand-in for the maker's view-model factory and view binding (velneNex.Umbrella.Presentation.Light.IViewModelFactory,
// IView, GenericView, IExtensionPoint) and for what a view model knows of the activity showing it
// (velneNex.Umbrella.Presentation.Light.Activities): the factory creates view models with their services,
// parameters and activity, applies the app's builders, and binds them to their views.
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Light.Activities;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Windows.UI.Xaml;

namespace velneNex.Umbrella.Presentation.Light.Activities
{
	/// <summary>
	/// The activity that shows a view model, as the view model sees it (implemented by the activities controller).
	/// </summary>
	public interface IViewModelActivity
	{
		IActivityContext Context { get; }

		/// <summary>
		/// The activity's view, and each later one (null while it has none).
		/// </summary>
		IObservable<IActivityView> GetAndObserveView();
	}

	public interface IActivityContext
	{
		/// <summary>
		/// Ends the activity with that result (its flow moves on, or the previous activity comes back).
		/// </summary>
		Task Complete(CancellationToken ct, object result = null);
	}

	public interface IActivityView
	{
		IObservable<LayoutedState> GetAndObserveState();
	}
}

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// A view model's view: the element it is the data context of, the element's UI scheduler, and whether it is loaded.
	/// </summary>
	public interface IView
	{
		object Element { get; }

		IScheduler Dispatcher { get; }

		IScheduler BackgroundScheduler { get; }

		IObservable<bool> GetAndObserveIsLoaded();

		void SetDataContext(object viewModel);
	}

	/// <summary>
	/// The view of a UI element.
	/// </summary>
	public sealed class GenericView : IView
	{
		private readonly IFrameworkElement _element;
		private readonly bool _setDataContext;

		public GenericView(IFrameworkElement element, IScheduler dispatcher, IScheduler backgroundScheduler, bool setDataContext)
		{
			_element = element;
			Dispatcher = dispatcher;
			BackgroundScheduler = backgroundScheduler;
			_setDataContext = setDataContext;
		}

		/// <summary>
		/// Background work of the view goes to the app's default scheduler.
		/// </summary>
		public GenericView(IFrameworkElement element, IScheduler dispatcher, bool setDataContext)
			: this(element, dispatcher, velneNex.Umbrella.Concurrency.Schedulers.Default, setDataContext)
		{
		}

		public object Element => _element;

		public IScheduler Dispatcher { get; }

		public IScheduler BackgroundScheduler { get; }

		public IObservable<bool> GetAndObserveIsLoaded()
		{
			return Observable.Defer(() =>
			{
				var loaded = Observable.FromEvent<RoutedEventHandler, bool>(
					onNext => (s, e) => onNext(true), h => _element.Loaded += h, h => _element.Loaded -= h);
				var unloaded = Observable.FromEvent<RoutedEventHandler, bool>(
					onNext => (s, e) => onNext(false), h => _element.Unloaded += h, h => _element.Unloaded -= h);
				return loaded.Merge(unloaded).StartWith(_element.IsLoaded);
			});
		}

		public void SetDataContext(object viewModel)
		{
			if (!_setDataContext)
			{
				return;
			}
			if (Dispatcher == null)
			{
				_element.DataContext = viewModel;
			}
			else
			{
				Dispatcher.Schedule(() => _element.DataContext = viewModel);
			}
		}
	}

	/// <summary>
	/// Something that extends a value (e.g. navigation helpers on a view model).
	/// </summary>
	public interface IExtensionPoint
	{
		object ExtendedValue { get; }

		Type ExtendedType { get; }
	}

	public interface IExtensionPoint<out T> : IExtensionPoint
	{
		new T ExtendedValue { get; }
	}

	public interface IViewModelFactory
	{
		/// <summary>
		/// Creates the view model, with its services, parameters and activity known to its constructor, and applies the
		/// app's view-model builders.
		/// </summary>
		ViewModelBase Create(Type viewModelType, IServiceLocator serviceLocator, IDictionary<string, object> parameters = null, IViewModelActivity activity = null);

		/// <summary>
		/// Binds the view model to the view (an IFrameworkElement).
		/// </summary>
		void Bind(ViewModelBase viewModel, object view);

		/// <summary>
		/// Creates the view model and binds it to the view the function gives.
		/// </summary>
		Task<ViewModelBase> CreateAndBind(CancellationToken ct, Type viewModelType, FuncAsync<object> getView, IServiceLocator serviceLocator);
	}

	public class ViewModelFactory : IViewModelFactory
	{
		private readonly Container _container;
		private readonly Func<IFrameworkElement, ViewModelBase, IView> _createView;
		private readonly List<Func<IViewModelBuilder, IViewModelBuilder>> _builders = new List<Func<IViewModelBuilder, IViewModelBuilder>>();

		public ViewModelFactory(Container container, Func<IFrameworkElement, ViewModelBase, IView> createView)
		{
			_container = container;
			_createView = createView;
		}

		/// <summary>
		/// Adds a builder applied to every view model the factory creates, after its own constructor.
		/// </summary>
		public ViewModelFactory AppendViewModelBuilder(Func<IViewModelBuilder, IViewModelBuilder> builder)
		{
			lock (_builders)
			{
				_builders.Add(builder);
			}
			return this;
		}

		public ViewModelBase Create(Type viewModelType, IServiceLocator serviceLocator, IDictionary<string, object> parameters = null, IViewModelActivity activity = null)
		{
			if (!typeof(ViewModelBase).IsAssignableFrom(viewModelType))
			{
				throw new ArgumentException($"{viewModelType} is not a view model.", nameof(viewModelType));
			}
			var locator = serviceLocator ?? _container;
			var context = new ViewModelCreationContext { ServiceLocator = locator, Parameters = parameters, Activity = activity };
			var viewModel = ViewModelCreationContext.Run(context, () => (ViewModelBase)Activator.CreateInstance(viewModelType));
			List<Func<IViewModelBuilder, IViewModelBuilder>> builders;
			lock (_builders)
			{
				builders = new List<Func<IViewModelBuilder, IViewModelBuilder>>(_builders);
			}
			foreach (var builder in builders)
			{
				viewModel.Build(b => builder(b));
			}
			viewModel.ServiceLocator = locator;
			return viewModel;
		}

		public void Bind(ViewModelBase viewModel, object view)
		{
			if (view is IFrameworkElement element)
			{
				viewModel.SetView(_createView(element, viewModel));
			}
		}

		public async Task<ViewModelBase> CreateAndBind(CancellationToken ct, Type viewModelType, FuncAsync<object> getView, IServiceLocator serviceLocator)
		{
			var viewModel = Create(viewModelType, serviceLocator);
			Bind(viewModel, await getView(ct));
			return viewModel;
		}
	}
}
