/*
 * Bootstraps the Android application by filling one shared dependency container with schedulers,
 * loggers, settings, caches, location and UI services, then starting navigation. Init runs the
 * registration steps in a set order, because later steps resolve or capture what earlier ones
 * registered, such as the dispatcher scheduler stored in the static _dispatcher and the background
 * scheduler provider. InitNavigation comes after Init: it adds the permission and back-button
 * services tied to the root page, schedules the first navigation and shell loading, and starts the
 * main app services. Long-lived subscriptions are gathered in one CompositeDisposable, and the
 * error handlers pass exceptions to HandleError, which logs them through the static logger.
 */
namespace ValsaLia
{
	using System;
	using System.Diagnostics;
	using System.Globalization;
	using System.Net;
	using System.Reactive.Concurrency;
	using System.Reactive.Disposables;
	using System.Reactive.Linq;
	using System.Reactive.Threading.Tasks;
	using System.Reflection;
	using System.Threading;
	using System.Threading.Tasks;
	using Android.Content;
	using Android.Gms.Location;
	using Android.Preferences;
	using Android.Runtime;
	using ApplicationFramework.Concurrency;
	using ApplicationFramework.Extensions;
	using ApplicationFramework.Serialization;
	using ApplicationFramework.Settings;
	using Microsoft.Practices.ServiceLocation;
	using velneNex.Umbrella;
	using velneNex.Umbrella.Components.Location;
	using velneNex.Umbrella.Concurrency;
	using velneNex.Umbrella.Conversion;
	using velneNex.Umbrella.Extensions;
	using velneNex.Umbrella.Logging;
	using velneNex.Umbrella.Logging.Default;
	using velneNex.Umbrella.Patterns.IoC;
	using velneNex.Umbrella.Patterns.Persistence;
	using velneNex.Umbrella.Patterns.Serialization;
	using velneNex.Umbrella.Phone.Utilities;
	using velneNex.Umbrella.Presentation.Activities.ViewActivities;
	using velneNex.Umbrella.Presentation.Light;
	using velneNex.Umbrella.Presentation.PageState;
	using velneNex.Umbrella.Presentation.Services;
	using velneNex.Umbrella.Reflection;
	using velneNex.Umbrella.Services.BackgroundTransfer;
	using velneNex.Umbrella.Services.Contract.ApplicationState;
	using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
	using velneNex.Umbrella.Services.Contract.Diagnostics;
	using velneNex.Umbrella.Services.Contract.Persistence;
	using velneNex.Umbrella.Services.Contract.Settings;
	using velneNex.Umbrella.Services.Diagnostics;
	using velneNex.Umbrella.Services.Input;
	using velneNex.Umbrella.Services.Location;
	using velneNex.Umbrella.Services.Messaging;
	using velneNex.Umbrella.Services.Settings;
	using velneNex.Umbrella.Utilities.Services.ApplicationViewState;
	using velneNex.Umbrella.Utilities.Tasks.Browser;
	using velneNex.Umbrella.Views.Converters;
	using velneNex.Umbrella.Views.Diagnostics;
	using velneNex.Umbrella.Views.Messaging;
	using velneNex.Umbrella.Views.Services.ApplicationViewState;
	using velneNex.Umbrella.Views.Services.ViewPresenters;
	using velneNex.Umbrella.Web.Cache;
	using velneNex.Umbrella.Web.Query;
	using ValsaLia.Business.Contracts;
	using ValsaLia.Business.Services;
	using ValsaLia.Core;
	using ValsaLia.Presentation.Layout;
	using ValsaLia.Services;
	using Umbrella.Components.Location.Android;
	using Umbrella.Services.Android.ApplicationState;
	using Umbrella.Services.Android.Navigation;
	using Umbrella.Services.Android.Shared.Permissions;
	using Umbrella.Services.Browser;
	using Umbrella.Services.Contracts.Intent;
	using Umbrella.Services.Contracts.Shared.Android.Permissions;
	using Umbrella.Services.Intent;
	using Umbrella.Views.Extensions;
	using Umbrella.Views.Shared.Android.Services;
	using Windows.UI.Core;
	using Windows.UI.Xaml;
	using Uno.Presentation.Resources;
	using Uno.UI;

	/// <summary>
	/// Holds the application, its context, the container and the subscriptions per instance, while
	/// the logger, the UI dispatcher scheduler and the static registration helpers are shared
	/// across instances.
	/// </summary>
	internal class Module
	{
		private const string HOCKEYAPP_APPID = "<HOCKEYAPP_APP_ID>";

		/// <summary>
		/// The fastest interval bounds how often updates may arrive and the normal interval sets
		/// the requested cadence; GetLocationRequest converts both to milliseconds.
		/// </summary>
		private static readonly TimeSpan LocationRequestFastestUpdateInterval = TimeSpan.FromMilliseconds(50);
		private static readonly TimeSpan LocationRequestUpdateInterval = TimeSpan.FromSeconds(10);
		/// <summary>
		/// Passed to the core location service as its timeout for a valid location.
		/// </summary>
		private static readonly TimeSpan ValidLocationTimeout = TimeSpan.FromSeconds(6);
		/// <summary>
		/// Filled in RegisterLoggers; HandleError reads it.
		/// </summary>
		private static ILog _log;
		private static bool _isFalse = false;
		private readonly Container _container = new Container();
		private IPerformanceCountersService _perf;
		/// <summary>
		/// UI-thread dispatcher scheduler at normal priority, assigned inside the static
		/// RegisterSchedulers and read by services and resources set up afterwards.
		/// </summary>
		private static IScheduler _dispatcher;
		private BackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope> _schedulerProvider;
		private Context _context;

		private Android.App.Application _application;
		/// <summary>
		/// Processor count clamped to at least 1, so a 4-core device gives 4; it is only written to
		/// the debug log.
		/// </summary>
		private ushort _threadCount;
		/// <summary>
		/// Collects the report timer, the back-button handling, the scheduled navigation and shell
		/// tasks and the scheduler error subscription; disposing it ends all of them together.
		/// </summary>
		private CompositeDisposable _subscriptions = new CompositeDisposable();

		/// <summary>
		/// Only stores references; nothing is registered until Init runs.
		/// </summary>
		public Module(Android.App.Application application)
		{
			_application = application;
			_context = application.ApplicationContext;
		}

		/// <summary>
		/// Registers every service in dependency order and times the whole run; the disposable
		/// created below logs the elapsed time when the using block ends, whether or not a step
		/// threw.
		/// </summary>
		public void Init()
		{
			// Points image views and image sources at this application's generated drawable
			// resource class, before any view or style is created.
			global::Uno.UI.Controls.BindableImageView.Drawables = typeof(global::ValsaLia.Resource.Drawable);
			global::Windows.UI.Xaml.Media.ImageSource.Drawables = typeof(global::ValsaLia.Resource.Drawable);

			var w = Stopwatch.StartNew();
			using (Disposable.Create(() =>
			{
				if (this.Log().IsDebugEnabled)
				{
					this.Log().DebugFormat("Init duration: {0}", w.Elapsed);
				}
			}))
			{
				// Installed before any registration, so unhandled exceptions from work started
				// during the steps below are routed to HandleError.
				RegisterErrorHandlers();

				if (_isFalse)
				{
					new AOT_LinkMe().ToString();
				}

				// An exception in any step skips the remaining steps and StartServices and is only
				// logged, so Init itself does not throw from here.
				try
				{
					Performance.Measure("App.Container", () => RegisterFunqServiceLocator());
					Performance.Measure("App.Performance", () => RegisterPerformance());
					Performance.Measure("App.Schedulers", () => RegisterSchedulers());
					Performance.Measure("App.Loggers", () => RegisterLoggers());
					// Its factories need the background scheduler provider and _dispatcher, so it
					// must come after RegisterSchedulers.
					Performance.Measure("App.Services", () => RegisterServices());
					// Must follow RegisterServices, since it resolves IConversionExtensions right
					// away and, later, the page state service registered there.
					Performance.Measure("App.Resources", () => RegisterResources());
					Performance.Measure("App.RegisterGeneratedMetadata", () => RegisterGeneratedMetadata());
					Performance.Measure("App.Styles", () => RegisterStyles());
					Performance.Measure("App.Diagnostics", () =>
					{
					});

					// Runs only once every registration succeeded, because the report timer
					// resolves the idle dispatcher scheduler.
					StartServices();
				}
				catch (Exception e)
				{
					this.Log().Error("Performance measure failed", e);
				}
			}
		}

		private void StartServices()
		{
			// Local service that starts a timer to generate a report of non released resources
			EnableViewsMemoryStatistics();
		}

		/// <summary>
		///  Local service that starts a timer to generate a report of non released resources
		/// </summary>
		private void EnableViewsMemoryStatistics()
		{
			// Every 15 seconds, on the idle-priority UI dispatcher, logs the binder reference
			// report; an exception in one tick is caught and logged so later ticks still run, and
			// the error callback only sees failures of the interval sequence itself.
			Observable
				.Interval(TimeSpan.FromSeconds(15), _container.ResolveNamed<IScheduler>("DispatcherIdle"))
				.Subscribe(
					_ =>
					{
						try
						{
							global::Uno.UI.Binding.BinderReferenceHolder.LogReport();

							global::Uno.UI.Binding.BinderReferenceHolder.GetInactiveViewBinders().ToString();
						}
						catch (Exception e)
						{
							this.Log().Error("Report generation failed", e);
						}
					},
					e =>
					{
						this.Log().Error("Report generation failed", e);
					})
				.DisposeWith(_subscriptions);
		}

		/// <summary>
		/// Second startup phase, called with the root page and relying on the container filled by
		/// Init; the initial navigation runs on the default background scheduler while the shell
		/// loads on the high-priority dispatcher, and both scheduled tasks are tied to
		/// _subscriptions.
		/// </summary>
		public void InitNavigation(global::ValsaLia.Views.Pages.Root.RootPage rootPage)
		{
			var shell = global::ValsaLia.Views.Shell.GetInstance();
			global::ValsaLia.Views.Module.Initialize(_container,
				new PanelViewPresenterAdapter(shell.NavigationFrame));

			// Registered here rather than in Init because it needs the root page; the core
			// location service resolves it when first created, so that service must not be
			// resolved before this line.
			_container.Register<IPermissionsService>(c => new PermissionsService(rootPage));
			// Back presses come from the root pages reported by the activity tracker, see
			// ObserveBackPressed.
			_container.Register<IBackButtonManager>(c => new BackButtonManager(ObserveBackPressed()));

			// Add back button support to the navigation service
			_container
				.GetInstance<IViewActivitiesController>()
				.HandleBackButton(_container.Resolve<IBackButtonManager>())
				.DisposeWith(_subscriptions);

			ScheduleTask(Schedulers.Default, (ct, s) => global::ValsaLia.Views.Module.ExecuteInitialNavigation(ct, _container))
				.DisposeWith(_subscriptions);

			// Schedule Shell view LoadAsync
			// Note: must be done from within the NavigationFrame's dispatcher
			ScheduleTask(
					_container.ResolveNamed<IScheduler>("DispatcherHigh"),
					(ct, s) => LoadShell(ct, rootPage, shell))
				.DisposeWith(_subscriptions);

			// this logic could be moved to a Service that is registered in the container
			Performance.Measure("App().StartServices", () => global::ValsaLia.Views.Module.StartMainAppServices(_container.GetServiceStarter("MainAppServices")));
		}

		/// <summary>
		/// Schedules an async action on the given scheduler, handing it a cancellation token and
		/// the scheduler, and returns the disposable that callers add to _subscriptions.
		/// </summary>
		private static IDisposable ScheduleTask(IScheduler scheduler, Func<CancellationToken, IScheduler, Task> action)
		{
			return System.Reactive.Concurrency.SchedulerExtensions.ScheduleTask(scheduler, action);
		}

		/// <summary>
		/// Binds the shell to a fresh view model before waiting, so the shell has its data context
		/// while the activity is still starting; the splash screen is hidden and fullscreen left
		/// only after the activity reports active.
		/// </summary>
		private async Task LoadShell(CancellationToken ct, global::ValsaLia.Views.Pages.Root.RootPage rootPage, global::ValsaLia.Views.Shell shell)
		{
			var viewModel = new global::ValsaLia.Presentation.Shell.ShellViewModel { ServiceLocator = _container };
			viewModel.SetView(new GenericView(shell, shell.GetDispatcherBatchedScheduler(), false));
			shell.DataContext = viewModel;

			// Wait for the activity to be active
			await _container.GetInstance<IViewActivitiesController>().GetAndObserveIsActivityActive().WhereTrue().FirstAsync(ct);

			shell.HideExtendedSplashscreen();
			// rootPage may be null; the null-conditional then skips leaving fullscreen.
			rootPage?.ExitFullscreen();
		}

		/// <summary>
		/// Turns the stream of created activities into back-press events: each activity is cast to
		/// RootPage, so any other activity type becomes null at that step, and the back-press
		/// stream of the selected page is followed.
		/// </summary>
		private IObservable<Cancellable> ObserveBackPressed()
		{
			return
				_container.Resolve<IActivityTracker>().ObserveCreated()
					.Select(a => a as global::ValsaLia.Views.Pages.Root.RootPage)
					.Trim()
					.SelectManyDisposePrevious(r => r.ObserveCancellableBackPressed());
		}

		/// <summary>
		/// Common sink for scheduler, task, managed and Java errors; it logs at error level when
		/// enabled and never rethrows.
		/// </summary>
		public static void HandleError(Exception e)
		{
			if (_log.IsErrorEnabled)
			{
				_log.Error("Error encountered", e);
			}
		}

		private void RegisterErrorHandlers()
		{
			// Marking the managed exception handled keeps the Android runtime from ending the
			// process once it is logged.
			AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
			{
				HandleError(args.Exception);
				args.Handled = true;
			};

			// Uncaught throwables on Java threads are logged through the nested handler class.
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = new DefaultUncaughtExceptionHandler(this);

			// Faulted tasks whose exceptions were never awaited or read are logged and marked
			// observed, so the runtime's unobserved-exception policy does not escalate them.
			TaskScheduler.UnobservedTaskException += (s, e) =>
			{
				HandleError(e.Exception);

				e.SetObserved();
			};
		}

		/// <summary>
		/// Makes the container the global service locator and registers it as IServiceLocator, so
		/// ServiceLocator.Current and resolved IServiceLocator users reach this same container.
		/// </summary>
		public void RegisterFunqServiceLocator()
		{
			// Initialize standard service locator
			ServiceLocator.SetLocatorProvider(() => _container);
			_container.Register<IServiceLocator>(c => _container); // Register ourselves

			// Registered as a ready instance; the disk cache in RegisterCache resolves it.
			_container.Register<IIsolatedStorageService>(new IsolatedStorageService());
		}

		/// <summary>
		/// Returns an unstarted task marked LongRunning, which lets the TPL give it a dedicated
		/// thread; the priority event loop scheduler receives this as its task factory, so starting
		/// the task is up to the caller.
		/// </summary>
		private static Task LowPriorityTaskFactory(Action action)
		{
			return new Task(() =>
			{
				action();
			}, TaskCreationOptions.LongRunning);
		}

		/// <summary>
		/// Performs the static registration, keeps its error subscription in _subscriptions, and
		/// caches the thread count and the scheduler provider.
		/// </summary>
		private void RegisterSchedulers()
		{
			RegisterSchedulers(_container).DisposeWith(_subscriptions);

			_threadCount = (ushort)Math.Max(1, Environment.ProcessorCount);

			// Same provider the static method registered, since it was registered as an object
			// rather than a factory.
			_schedulerProvider = _container.GetInstance<BackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>();
		}

		/// <summary>
		/// Register performance counters
		/// </summary>
		public void RegisterPerformance()
		{
			// One counters instance is both set as the static Performance.Service and registered
			// in the container, so static and resolved users share it.
			_perf = new PerformanceCountersService();

			// Used by generated code
			Performance.Service = _perf;

			_container.Register<IPerformanceCountersService>(_perf);
		}

		[Conditional("DEBUG")]
		private void RegisterDiagnostics()
		{
			MemoryManagement.TrackUnloadedPagesLeaks(_container.Resolve<IActivityTracker>(),
				garbageCollectionPeriodInS: 5, maximumWaitingDurationInS: 5, sendReport: false);
		}

		/// <summary>
		/// Registers the logger repository, then creates the static _log, named after Module via
		/// reflection, that HandleError uses.
		/// </summary>
		public void RegisterLoggers()
		{
			var repository = new DefaultLoggerRepository();

			_container.Register<ILoggerRepository>(repository);

			_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

			if (_log.IsDebugEnabled)
			{
				_log.DebugFormat("Initializing ValsaLia for Android {0}", typeof(Module).Assembly.GetName().Version);
				_log.DebugFormat("PriorityScheduler using {0} threads", _threadCount);
			}
		}

		[Conditional("DEBUG")]
		private void ApplyLoggingFilters()
		{
			LogManager.SetLoggerLevel("velneNex.Umbrella.*", LogLevel.Info);
		}

		/// <summary>
		/// Registers app-wide services, mostly as factories that run on first resolve and pull in
		/// dependencies from earlier steps; the module initializers at the end add the client,
		/// business, presentation and support layers on top.
		/// </summary>
		public void RegisterServices()
		{
			// Caps simultaneous HTTP connections per host at five for the whole process.
			ServicePointManager.DefaultConnectionLimit = 5;

			// Sets static defaults for web query caching, which affect every query made
			// afterwards.
			QueryCacheExtensions.DefaultCachePolicy = velneNex.Umbrella.Web.Query.Cache.CachePolicy.CacheThenNetworkIfEmpty;
			QueryCacheExtensions.EnableEmptyObservable = true;

			// IIntentService resolves through the concrete IntentService registration, so the
			// interface, the concrete type and BrowserService all follow that one registration.
			_container.Register(c => new IntentService());
			_container.Register<IIntentService>(c => c.Resolve<IntentService>());

			_container.Register<IConversionExtensions>(c => new DefaultConversionExtensions(true));

			_container.Register<IActivityTracker>(c => new ActivityTracker(_dispatcher));

			// Activities get their tracker through this delegate, so the tracker is built only
			// when first asked for.
			BaseActivity.DefaultActivityTracker = () => _container.Resolve<IActivityTracker>();

			RegisterCache(_container);
			RegisterSettingsService(_container, _context);

			_container.Register<IAsyncMessagingService>(c => GetAsyncMessagingService());
			_container.Register<IMediaPickerService>(c => new MediaPickerService(c.Resolve<IActivityTracker>(), "Pick Image !"));
			_container.Register<IResourcesService>(c => new global::Uno.UI.Services.ResourcesService(_context));
			// Resolved eagerly, so static ResourceHelper callers have the resources service as
			// soon as this line runs.
			ResourceHelper.ResourcesService = _container.Resolve<IResourcesService>();

			// Background transfer queue items are persisted through the default string settings
			// service under the key BackgroundTransferService, which RegisterSettingsService above
			// registered.
			_container.Register<IDataPersister<TransferQueueItem[]>>(c => new SettingsDataPersister<string, TransferQueueItem[]>(c.Resolve<ISettingsService<string>>(), "BackgroundTransferService"));

			_container.Register<IBackgroundTransferService>(c
				=> new BackgroundTransferService(ContextHelper.Current, c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().GenericBackgroundProcessing(), c.Resolve<IDataPersister<TransferQueueItem[]>>(), false));

			_container.Register<IBrowser>(c => new BrowserService(c.Resolve<IntentService>()));

			_container.Register<IReflectionExtensions>(c => new DefaultReflectionExtensions());

			_container.Register<IApplicationViewStateService>(c => Views.Module.RegisterViewStates(
				new ApplicationViewStateService(c.Resolve<IActivityTracker>(), _dispatcher)
				));

			_container.Register<IApplicationStateService>(c => new ApplicationStateService(_application, c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().GenericBackgroundProcessing()));

			_container.Register<IStateService<PageState>>(
				c => new PageStateServiceAdapter<PageState>(c.Resolve<IApplicationViewStateService>()));

			// Named core location service, wrapped below by the unnamed default; it builds its
			// requests from GetLocationRequest, uses the 6 s valid-location timeout and resolves
			// IPermissionsService from InitNavigation.
			_container.Register<ILocationServiceEx>(
				"LocationServiceCore",
				c => new LocationServiceEx(
					_context,
					GetLocationRequest,
					Schedulers.Default,
					_container.ResolveNamed<IScheduler>("DispatcherIdle"),
					c.Resolve<IApplicationStateService>(),
					_container.GetInstance<IPermissionsService>(),
					ValidLocationTimeout,
					true,
					GeoCoordinatePrecision.High
				));

			// Unnamed registration, so resolving ILocationServiceEx gives this container object
			// around the named core service.
			_container.Register<ILocationServiceEx>(c => new ValsaLia.Business.Services.LocationServiceContainer(
				Schedulers.Default,
				c.ResolveNamed<ILocationServiceEx>("LocationServiceCore")
				));

			_container.Register<IReminderService>(c => new ReminderService(c.Resolve<ISchedulerProvider>(), () => ContextHelper.Current, typeof(EventAlarmReceiver)));

			// New storage, client, business & presentation layers (no constructor import/exports)
			global::ValsaLia.Client.Module.InitializeCore(_container);
			global::ValsaLia.Business.Module.InitializeCore(_container);

			global::ValsaLia.Presentation.Module.InitializeCore(_container); // note: no code behind so must be registered to container
			global::ValsaLia.Presentation.Module.Initialize(_container); // Register all VMs

			global::ValsaLia.Support.Module.InitializeCore(_container);
		}

		/// <summary>
		/// Balanced-power request; with the constants above, SetFastestInterval gets 50 and
		/// SetInterval gets 10000 milliseconds.
		/// </summary>
		private static LocationRequest GetLocationRequest()
		{
			var req = new LocationRequest();
			req.SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);
			req.SetFastestInterval((long)LocationRequestFastestUpdateInterval.TotalMilliseconds);
			req.SetInterval((long)LocationRequestUpdateInterval.TotalMilliseconds);

			return req;
		}

		/// <summary>
		/// Installs the generated bindable metadata provider globally, before styles are
		/// initialized.
		/// </summary>
		private void RegisterGeneratedMetadata()
		{
			global::Uno.Presentation.Binding.BindableMetadata.Provider = new global::ValsaLia.Metadata.BindableMetadataProvider();
		}

		/// <summary>
		/// Shows async messages as dialog popups on the normal-priority dispatcher, over whichever
		/// activity the tracker reports as current when a dialog opens, with Schedulers.Default as
		/// the background scheduler.
		/// </summary>
		private IAsyncMessagingService GetAsyncMessagingService()
		{
			var tracker = _container.Resolve<IActivityTracker>();				// Get current UI thread activity, not rootPage with Xaml -> dialog fails

			// Display AsyncMessages as Dialogs
			return global::ValsaLia.Views.Module.RegisterAsyncMessagingViewModels(
					new AsyncMessagingService(view => new DialogPopupStrategy(_container.ResolveNamed<IScheduler>("DispatcherNormal"),
																								ct => tracker.GetCurrent(CancellationToken.None),
																								view,
																								false,
																								false),
						_container.ResolveNamed<IScheduler>("DispatcherNormal"),
						Schedulers.Default
				));
		}

		public void RegisterResources()
		{
			// The registry is built inside a factory but resolved right after registration, and
			// that resolve is what sets ResourceHelper.Registry;
			// GlobalStaticResources.FindResource is added as a lookup source.
			_container.Register<IResourceRegistry>(c =>
			{
				var resourceRegistry = new ResourceRegistry();

				resourceRegistry.RegisteLookup(GlobalStaticResources.FindResource);
				ResourceHelper.Registry = resourceRegistry;

				resourceRegistry.Register("stringFormatConverter", () => new global::velneNex.Umbrella.Views.Converters.Legacy.StringFormatConverter());
				resourceRegistry.Register("anyToVisibilityConverter", () => new global::velneNex.Umbrella.Views.Converters.Legacy.AnyToVisibilityConverter());
				resourceRegistry.Register("stringToUpperConverter", () => new velneNex.Umbrella.Views.Converters.FromStringToCasedStringConverter { CasingType = CasingType.ToUpper });

				// The page state service is resolved only when the source's init delegate runs,
				// with _dispatcher passed alongside.
				resourceRegistry.Register("pageState",
					() =>
					{
						var source = new LazyEnumObservableSource<global::ValsaLia.Presentation.Layout.PageState>();
						source.Init(() => c.Resolve<IStateService<global::ValsaLia.Presentation.Layout.PageState>>().ObserveState(), _dispatcher);
						return source;
					});

				return resourceRegistry;
			});

			_container.Resolve<IResourceRegistry>();

			// Adds custom conversions: view state to page state, and strings to Thickness, Brush
			// and CornerRadius; all numeric parsing uses the invariant culture, so "1.5" reads as
			// one and a half whatever the device locale.
			_container.Resolve<IConversionExtensions>()
				.RegisterCustomStrategy<IViewState, global::ValsaLia.Presentation.Layout.PageState>(viewState => global::ValsaLia.Views.Module.GetPageState(viewState))
				.RegisterCustomStrategy<string, Thickness>(s =>
					{
						// Four comma-separated values map to left, top, right and bottom in order,
						// so "1,2,3,4" gives Thickness(1,2,3,4).
						var values = s.Split(',');
						if (values.Length == 4)
						{
							return new Thickness(
										(float)double.Parse(values[0], CultureInfo.InvariantCulture),
										(float)double.Parse(values[1], CultureInfo.InvariantCulture),
										(float)double.Parse(values[2], CultureInfo.InvariantCulture),
										(float)double.Parse(values[3], CultureInfo.InvariantCulture));
						}

						// Two values repeat as horizontal then vertical: "8,4" gives
						// Thickness(8,4,8,4).
						if (values.Length == 2)
						{
							return new Thickness(
										(float)double.Parse(values[0], CultureInfo.InvariantCulture),
										(float)double.Parse(values[1], CultureInfo.InvariantCulture),
										(float)double.Parse(values[0], CultureInfo.InvariantCulture),
										(float)double.Parse(values[1], CultureInfo.InvariantCulture));
						}

						// Any other count uses only the first value for all four sides, so "5"
						// gives Thickness(5,5,5,5) and "1,2,3" gives (1,1,1,1); an empty or
						// non-numeric first value makes double.Parse throw.
						return new Thickness(
									(float)double.Parse(values[0], CultureInfo.InvariantCulture),
									(float)double.Parse(values[0], CultureInfo.InvariantCulture),
									(float)double.Parse(values[0], CultureInfo.InvariantCulture),
									(float)double.Parse(values[0], CultureInfo.InvariantCulture));
					})
				.RegisterCustomStrategy<string, Brush>(sb => SolidColorBrushHelper.FromName(sb))
				.RegisterCustomStrategy<string, CornerRadius>(sb => new CornerRadius((float)double.Parse(sb, CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// Must run after RegisterServices: initializes the generic styles and feeds the static
		/// pageState resource from the page state service, passing _dispatcher set by
		/// RegisterSchedulers.
		/// </summary>
		private void RegisterStyles()
		{
			GenericStyles.Initialize();
			GlobalStaticResources.pageState.Init(() => _container.Resolve<IStateService<global::ValsaLia.Presentation.Layout.PageState>>().ObserveState(), _dispatcher);
		}

		/// <summary>
		/// Registers the background priority scheduler, four dispatcher schedulers on the main
		/// CoreDispatcher and the scheduler provider, then sets the global Schedulers provider;
		/// returns the subscription that logs exceptions escaping the priority scheduler.
		/// </summary>
		public static IDisposable RegisterSchedulers(Container container)
		{
			// Initialize schedulers
			ushort threadCount = (ushort)Math.Max(1, Environment.ProcessorCount);
			var schedHandler = new Action<Exception>(HandleError);
			// Each scheduler the provider hands out is wrapped for cache propagation and then in
			// the safe wrapper, which routes its exceptions to HandleError.
			var propagatorHandler = new Func<IScheduler2, IScheduler2>(
				scheduler =>
				 new CachePropagationScheduler(scheduler)
					 .AsSafe(HandleError)
			);

			container.Register<IPriorityEventLoopScheduler>(c =>
				 new TaskPriorityEventLoopSchedulerBeta(schedHandler, LowPriorityTaskFactory, threadCount: threadCount));

			// Assignment inside the call: _dispatcher is set here and the same instance is
			// registered again as DispatcherNormal, so UIThread and DispatcherNormal resolve to
			// one scheduler.
			container.Register<IScheduler>("UIThread", _dispatcher = new CoreDispatcherScheduler(Windows.UI.Core.CoreDispatcher.Main, CoreDispatcherPriority.Normal));

			container.Register<IScheduler>("DispatcherNormal", _dispatcher);
			container.Register<IScheduler>("DispatcherLow", new CoreDispatcherScheduler(Windows.UI.Core.CoreDispatcher.Main, CoreDispatcherPriority.Low));
			container.Register<IScheduler>("DispatcherHigh", new CoreDispatcherScheduler(Windows.UI.Core.CoreDispatcher.Main, CoreDispatcherPriority.High));

			// Idle-priority dispatcher scheduler, used by the memory report timer and the core
			// location service.
			container.Register<IScheduler>("DispatcherIdle", new IdleCoreDispatcherScheduler(Windows.UI.Core.CoreDispatcher.Main));

			// Maps each SchedulerScope to a byte priority by casting its numeric value, and passes
			// each scheduler through propagatorHandler.
			var schedulerProvider = new BackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>(
				container.Resolve<IPriorityEventLoopScheduler>(),
				scope => (byte)scope,
				scheduler => propagatorHandler(scheduler)
			);

			// Registered as an object under both its concrete type and its interface, so Module's
			// GetInstance and services resolving the interface share this provider.
			container.Register(schedulerProvider);
			container.Register<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>(schedulerProvider);

			Schedulers.Provider = new DefaultSchedulersProvider(container.Resolve<IPriorityEventLoopScheduler>());
			// Background work goes to the provider's generic background scheduler whatever the
			// argument, and UI work to DispatcherNormal, resolved each time it is asked for.
			var generalSchedulers =
				new GenericSchedulers(
					schedHandler,
					s => schedulerProvider.GenericBackgroundProcessing(),
					_ => container.ResolveNamed<IScheduler>("DispatcherNormal"));

			container.Register<ISchedulers>(generalSchedulers);

			return container.Resolve<IPriorityEventLoopScheduler>()
						.UnhandleExceptions.Subscribe(HandleError);
		}

		/// <summary>
		/// The default string settings sit on a secured provider over the app's default shared
		/// preferences, serialized with the container's ISerializer and given _dispatcher.
		/// </summary>
		public static void RegisterSettingsService(Container container, Context context)
		{
			container.Register<ISettingProvider>(c =>
				new SecuredSettingProvider(
					PreferenceManager.GetDefaultSharedPreferences(context: context),
					c.GetInstance<ISerializer>(),
					Schedulers.Default,
					() => "<SETTINGS_ENCRYPTION_KEY>"
					)
			);

			container.Register<ISettingsService<string>>(c => new SettingsService<string>(
				c.Resolve<ISettingProvider>(),
				_dispatcher));

			// we register the InMemorySettings (not the secure one) to make it easily inspectable when debugging since it is not an IPC version of the container
			container.Register<ISettingsService<string>>("InMemory", c => new SettingsService<string>(
				new InMemoryStorageSettingProvider(
					c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().GenericBackgroundProcessing()),
				c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().GenericBackgroundProcessing()
				));
		}

		/// <summary>
		/// The default cache uses separate scheduler scopes for service requests, file and database
		/// work and idle work, with an XML serializer over isolated storage; the MemoryCache name
		/// gives a weak-reference memory cache on the generic background and idle schedulers.
		/// </summary>
		public static void RegisterCache(Container container)
		{
			container.Register<ICacheService>(c =>
				new CacheService(
					c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().ServiceRequests(),
					c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().FileAndDatabase(),
					c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().Idle(),
					new XmlReflectionSerializer(),
					c.Resolve<IIsolatedStorageService>()
					));

			container.Register<ICacheService>(
				"MemoryCache",
				c =>
					 new WeakReferenceMemoryCache(
						 c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().GenericBackgroundProcessing(),
						 c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().GenericBackgroundProcessing(),
						 c.Resolve<IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope>>().Idle()
						 ));
		}

		/// <summary>
		/// Bridges Java-side uncaught throwables to HandleError; Java.Lang.Throwable derives from
		/// System.Exception on this runtime, so it is passed straight through, and unlike the
		/// managed handler nothing is marked handled.
		/// </summary>
		private class DefaultUncaughtExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
		{
			private Module _module;

			public DefaultUncaughtExceptionHandler(Module module)
			{
				_module = module;
			}

			public void UncaughtException(Java.Lang.Thread thread, Java.Lang.Throwable ex)
			{
				HandleError(ex);
			}
		}
	}
}
