using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella.Views.Services.ViewPooling;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.Preferences;
using ApplicationFramework.Concurrency;
using ApplicationFramework.Contracts;
using ApplicationFramework.Services;
using ApplicationFramework.Settings;
using Microsoft.AspNetCore.Builder;
using Umbrella.Components.Location.Android;
using Umbrella.Services.Android.Navigation;
using Umbrella.Services.Android.Shared.Permissions;
using Umbrella.Services.Contracts.Shared.Android.Permissions;
using Uno.UI;
using Umbrella.Services.Browser;
using Umbrella.Services.Contracts.Intent;
using Umbrella.Services.Intent;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Services;
using velneNex.Umbrella;
using velneNex.Umbrella.Components.Location;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Navigation.Pickers;
using velneNex.Umbrella.Services.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.Analytics;
using velneNex.Umbrella.Services.Contract.ApplicationState;
using Umbrella.Services.Android.ApplicationState;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Location;
using velneNex.Umbrella.Services.Messaging;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The stand-in trivia server, started once for the tests that call it.
	/// </summary>
	public sealed class ServerFixture : IDisposable
	{
		private readonly WebApplication _server = TriviaServer.ServerHost.Start();

		public void Dispose() => _server.DisposeAsync().AsTask().GetAwaiter().GetResult();
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}

	public static class App
	{
		/// <summary>
		/// A container filled as the startup module fills it for the layers built so far: schedulers, the settings
		/// service over the secured provider (in a new data folder), background transfer, location, reminders, then
		/// the client, business, presentation and support modules and the analytics and pickers that the shell
		/// registers. The screens' services (messages, string resources, navigation) are not built yet; they stand
		/// here as <see cref="NoScreens"/>. A data folder given is kept from an earlier container (the app started
		/// again); without one the data folder is new.
		/// </summary>
		public static Container Create(string dataDir = null)
		{
			var container = new Container();
			var context = new Context(dataDir ?? Path.Combine(Path.GetTempPath(), "valsalia-tests", Guid.NewGuid().ToString("N")));
			container.Register<IBackgroundSchedulerProvider<SchedulerScope>>(new PoolSchedulers());
			container.Register<IScheduler>("DispatcherNormal", Scheduler.Default);
			container.Register<IScheduler>("DispatcherIdle", Scheduler.Default);
			container.Register<ISettingProvider>(c => new SecuredSettingProvider(
				PreferenceManager.GetDefaultSharedPreferences(context),
				c.GetInstance<ISerializer>(),
				Schedulers.Default,
				() => "<SETTINGS_ENCRYPTION_KEY>"));
			container.Register<ISettingsService<string>>(c => new SettingsService<string>(c.Resolve<ISettingProvider>(), Scheduler.Default));
			container.Register<IActivityTracker>(c => new ActivityTracker(c.ResolveNamed<IScheduler>("DispatcherNormal")));
			BaseActivity.DefaultActivityTracker = () => container.Resolve<IActivityTracker>();
			container.Register(c => new Umbrella.Services.Intent.IntentService());
			container.Register<IIntentService>(c => c.Resolve<Umbrella.Services.Intent.IntentService>());
			container.Register<IAsyncMessagingService>(new NoScreens());
			container.Register<IResourcesService>(new NoScreens());
			container.Register<IDataPersister<TransferQueueItem[]>>(c => new SettingsDataPersister<string, TransferQueueItem[]>(c.Resolve<ISettingsService<string>>(), "BackgroundTransferService"));
			container.Register<IBackgroundTransferService>(c => new BackgroundTransferService(context, c.Resolve<IBackgroundSchedulerProvider<SchedulerScope>>().GenericBackgroundProcessing(), c.Resolve<IDataPersister<TransferQueueItem[]>>(), false));
			container.Register<IBrowser>(c => new BrowserService(c.Resolve<Umbrella.Services.Intent.IntentService>()));
			container.Register<IApplicationStateService>(c => new ApplicationStateService(new Application(), c.Resolve<IBackgroundSchedulerProvider<SchedulerScope>>().GenericBackgroundProcessing()));
			container.Register<ILocationServiceEx>("LocationServiceCore", c => new LocationServiceEx(
				context,
				() => new LocationRequest(),
				Schedulers.Default,
				c.ResolveNamed<IScheduler>("DispatcherIdle"),
				c.Resolve<IApplicationStateService>(),
				c.GetInstance<IPermissionsService>(),
				TimeSpan.FromSeconds(6),
				true,
				GeoCoordinatePrecision.High));
			container.Register<ILocationServiceEx>(c => new LocationServiceContainer(Schedulers.Default, c.ResolveNamed<ILocationServiceEx>("LocationServiceCore")));
			container.Register<IReminderService>(c => new ReminderService(c.Resolve<ISchedulerProvider>(), () => ContextHelper.Current, typeof(ReminderReceiver)));
			container.Register<IPermissionsService>(c => new PermissionsService(new Activity()));
			container.Register<IEnvironmentServiceEx>(c => new EnvironmentServiceEx());
			Client.Module.InitializeCore(container);
			Business.Module.InitializeCore(container);
			Presentation.Module.InitializeCore(container);
			Presentation.Module.Initialize(container);
			Support.Module.InitializeCore(container);
			container.Register<IViewActivitiesController>(new NoScreens());
			container.Register<IPickerService>(c => new PickerService(c.GetInstance<IViewActivitiesController>()));
			container.Register<ITriviaAnalyticsService>(c => new TriviaAnalyticsService(
				c.GetInstance<IAnalyticsService>(),
				c.GetInstance<ILocationServiceEx>(),
				c.GetInstance<IViewActivitiesController>(),
				c.GetInstance<IAuthenticationService>(),
				c.GetInstance<ISettingsService<string>>(),
				c.GetInstance<ICampaignsService>()));
			return container;
		}

		/// <summary>
		/// The same container with the app's screens in the shell, as the startup module's InitNavigation builds them,
		/// and its messages shown in dialogs (DialogPopupContainer.Opened).
		/// </summary>
		public static (Container Container, ValsaLia.Views.Shell Shell) CreateWithScreens(string dataDir = null)
		{
			var container = Create(dataDir);
			var shell = ValsaLia.Views.Shell.GetInstance();
			Views.Module.Initialize(container, new velneNex.Umbrella.Views.Services.ViewPresenters.PanelViewPresenterAdapter(shell.NavigationFrame));
			container.Register<IBackButtonManager>(c => new BackButtonManager(Observable.Never<Cancellable>()));
			// Messages in dialogs, as the startup module's GetAsyncMessagingService shows them (string resources stay NoScreens).
			var tracker = container.Resolve<IActivityTracker>();
			var dispatcher = Umbrella.Views.Extensions.ViewSchedulerExtensions.GetDispatcherBatchedScheduler(shell);
			container.Register<IAsyncMessagingService>(c => Views.Module.RegisterAsyncMessagingViewModels(new velneNex.Umbrella.Views.Messaging.AsyncMessagingService(
				view => new velneNex.Umbrella.Views.Messaging.DialogPopupStrategy(dispatcher, ct => tracker.GetCurrent(CancellationToken.None), view, false, false),
				dispatcher,
				Schedulers.Default)));
			return (container, shell);
		}

		/// <summary>
		/// Until the screens are built: no message is shown (each is answered Cancel), a string resource is its own
		/// name, and the navigation stack stays empty.
		/// </summary>
		private sealed class NoScreens : IAsyncMessagingService, IResourcesService, IViewActivitiesController
		{
			public IAsyncValue<MessagingResult> ShowAsync(IMessagingViewModel viewModel) => Observable.Return(MessagingResult.Cancel).AsAsyncValue();

			public string Get(string name) => name;

			public IObservable<IViewActivityStack> GetAndObserveStack(int throttleMilliseconds = 0) => Observable.Never<IViewActivityStack>();

			public Task<IViewActivityInstance> Start(CancellationToken ct, ViewActivityRequest request) => Task.FromResult<IViewActivityInstance>(null);

			public Task<bool> RestorePrevious(CancellationToken ct, object result = null) => Task.FromResult(false);

			public IObservable<bool> GetAndObserveHasPrevious() => Observable.Return(false);

			public IObservable<bool> GetAndObserveIsActivityActive() => Observable.Return(false);

			public IDisposable HandleBackButton(IBackButtonManager backButtonManager) => Disposable.Empty;
		}

		/// <summary>
		/// The alarm receiver of the reminders, in place of the app's: it records the actions it is given.
		/// </summary>
		public sealed class ReminderReceiver : BroadcastReceiver
		{
			public static ConcurrentQueue<string> Received { get; } = new ConcurrentQueue<string>();

			public override void OnReceive(Context context, Intent intent) => Received.Enqueue(intent.Action);
		}

		/// <summary>
		/// Background schedulers on the thread pool, in place of the app's prioritized event loops.
		/// </summary>
		private sealed class PoolSchedulers : IBackgroundSchedulerProvider<SchedulerScope>
		{
			public IPriorityScheduler Get(SchedulerScope scope) => new PoolScheduler();
		}

		private sealed class PoolScheduler : IPriorityScheduler
		{
			public DateTimeOffset Now => TaskPoolScheduler.Default.Now;

			public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action) => TaskPoolScheduler.Default.Schedule(state, action);

			public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action) => TaskPoolScheduler.Default.Schedule(state, dueTime, action);

			public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action) => TaskPoolScheduler.Default.Schedule(state, dueTime, action);
		}
	}
}
