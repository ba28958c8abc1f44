/*
 * Wires the Android view layer into the application's IoC container and decides the first screen.
 * Initialize sets process-wide view-layer switches, then registers the navigation controller,
 * image loading, analytics and the picker service. The registrations are factory lambdas, so their
 * dependencies are resolved only when the container builds each instance. Page pooling is
 * configured inside the controller factory, so it runs when that factory runs rather than during
 * Initialize. The remaining static methods are hooks: they map width-based view states to
 * PageState flags, pair messaging view models with controls, and start background services on
 * chosen schedulers.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework;
using ApplicationFramework.Concurrency;
using ApplicationFramework.Contracts;
using ApplicationFramework.Extensions;
using ApplicationFramework.Messaging;
using Com.Nostra13.Universalimageloader.Core;
using LocalyticsXamarin.Android;
using velneNex.Umbrella.Activities.ViewActivities;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Pooling;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Messaging.Prompt;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Presentation.Navigation.Pickers;
using velneNex.Umbrella.Services;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Hardware;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Utilities.Services.ApplicationViewState;
using velneNex.Umbrella.Views.Activities;
using velneNex.Umbrella.Views.Activities.Layouting;
using velneNex.Umbrella.Views.Messaging;
using velneNex.Umbrella.Views.Messaging.Prompt;
using velneNex.Umbrella.Views.Messaging.Show;
using velneNex.Umbrella.Views.Services.ApplicationViewState;
using velneNex.Umbrella.Views.Services.ViewPresenters;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Business.Services;
using ValsaLia.Entities;
using ValsaLia.Presentation.Activities;
using ValsaLia.Presentation.Entities;
using ValsaLia.Presentation.Layout;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace ValsaLia.Views
{
    public static class Module
    {
        /// <summary>
        /// Width boundaries shared by RegisterViewStates. A width of 800 is above 610 and below
        /// 1024, so it falls only within the "Medium" range.
        /// </summary>
        private const double NarrowThresholdWidth = 610;
        private const double WideThresholdWidth = 1024;

        /// <summary>
        /// Android-specific setup. The image loader is configured first. Localytics integration is
        /// passed as a delegate, and InitializeAnalytics runs it before it registers the analytics
        /// service.
        /// </summary>
        public static void InitializePartial(
            Container container
        )
        {
            ConfigureImageLoading(container);
            InitializeAnalytics(container, () => Localytics.Integrate(Android.App.Application.Context, @"YOUR_LOCALYTICS_APP_KEY"));
        }

        /// <summary>
        /// The ImageLoader singleton must be initialised with a configuration built from the
        /// application context before any LoadImageAsync call. Pointing ImageSource's default
        /// loader at it routes image loading through this loader.
        /// </summary>
        private static void ConfigureImageLoading(Container container)
        {
            var config = new ImageLoaderConfiguration.Builder(Android.App.Application.Context).Build();
            ImageLoader.Instance.Init(config);
            ImageSource.DefaultImageLoader = ImageLoader.Instance.LoadImageAsync;
        }

        /// <summary>
        /// Hook for the core stage; nothing is registered here.
        /// </summary>
        public static void InitializeCore(
            Container container
        )
        {
        }

        /// <summary>
        /// ConfigureViewLayer runs first so its static switches are in place before any command or
        /// view model is created. The picker service factory resolves IViewActivitiesController,
        /// which InitializeNavigation registers.
        /// </summary>
        public static void Initialize(
            Container container,
            IViewPresenter visualRoot
        )
        {
            ConfigureViewLayer();

            InitializeNavigation(container, visualRoot);

            InitializePartial(container);

            container.Register<IPickerService>(c => new PickerService(c.GetInstance<IViewActivitiesController>())
                .Apply(RegisterPickers)
            );
        }

        private static void ConfigureViewLayer()
        {
            // Avoid UI dependencies when creating commands
            velneNex.Umbrella.Client.Commands.CommandProvider2.AllowUIThreadCreation = false;

            // Async value view models are not created on the UI thread, and a zero interval is
            // passed as their default auto-fetch setting.
            AsyncValueViewModelProvider.AllowUIThreadCreation = false;
            AsyncValueViewModelProvider.DefaultAutoFetch = TimeSpan.Zero;

            // Sets the default for raising view events to off in view models.
            ViewModelBaseConfiguration.RaiseViewEventsDefault = false;

            // Dynamic properties default to the transient behaviour.
            DynamicPropertiesConfiguration.DefaultDynamicPropertyBehavior = DynamicPropertyBehavior.Transient;
            // Dispatcher access is defined as running on the main Looper. A thread with no Looper
            // gets null from MyLooper, so the comparison is false and it reports no access.
            DesignTimeHelper.HasDispatcherAccessGetter = () => Android.OS.Looper.MyLooper() == Android.OS.Looper.MainLooper;
        }

        private static void InitializeNavigation(Container container, IViewPresenter visualRoot)
        {
            // The layout registry is built from the container and the visual root passed to
            // Initialize.
            container.Register(c => Views.Activities.Layouts.BuildRegistry(c, visualRoot));
            // The default plugin set is filtered to remove EnforceTop, and a new EnforceTop(false)
            // is added in its place, so only the configured instance is present. The last Apply
            // ignores the controller and runs ConfigurePageReuse as a side effect of building it.
            container.Register<IViewActivitiesController>(c => new ViewActivitiesController(
                    c.Resolve<IViewActivityRegistry>(),
                    c.Resolve<IActivityLauncher>(),
                    c.Resolve<IViewModelFactory>(),
                    c.Resolve<IViewProvider>(),
                    c.Resolve<ILayoutRegistry>()
                )
                .AddPlugins(ViewActivitiesController.DefaultPlugins.Where(x => !(x.Key == typeof(velneNex.Umbrella.Views.Activities.Plugins.EnforceTop))))
                .Apply(x => x.AddPlugin(new velneNex.Umbrella.Views.Activities.Plugins.EnforceTop(false)))
                .Apply(x => ConfigurePageReuse())
            );
        }

        /// <summary>
        /// Chooses the first screen. Every await receives the same cancellation token.
        /// </summary>
        public static async Task ExecuteInitialNavigation(
            CancellationToken ct,
            Container container
        )
        {
            var controller = container.Resolve<IViewActivitiesController>();
            var settingsService = container.Resolve<ISettingsService<string>>();

            var status = await container.Resolve<IApplicationUpdateService>().GetUpdateStatus(ct);
            // A required update or an unsupported device takes priority. Any other status,
            // including values not listed here, goes on to the tutorial check.
            switch (status)
            {
                case UpdateStatus.UpdateRequired:
                    await controller.ShowUpdateRequired(ct);
                    break;
                case UpdateStatus.DeviceNotSupported:
                    await controller.ShowDeviceNotSupported(ct);
                    break;
                default:
                    // The tutorial flag is read only when the update status allows the app to
                    // continue. Completed leads to the main screen; otherwise the tutorial is
                    // shown.
                    var isTutorialComplete = await settingsService.GetIsTutorialCompleted(ct);
                    if (isTutorialComplete)
                    {
                        await controller.ShowMain(ct);
                    }
                    else
                    {
                        await controller.ShowTutorial(ct);
                    }
                    break;
            }
        }

        /// <summary>
        /// The integration action runs synchronously before registration. The analytics service
        /// factory resolves its six dependencies only when the service is first requested.
        /// </summary>
        public static void InitializeAnalytics(
            Container container,
            Action integrateLocalyticsAction)
        {
            // Setup localytics
            integrateLocalyticsAction();

            container.Register<ITriviaAnalyticsService>(c => new TriviaAnalyticsService(
                c.GetInstance<velneNex.Umbrella.Services.Contract.Analytics.IAnalyticsService>(),
                c.GetInstance<velneNex.Umbrella.Services.Location.ILocationServiceEx>(),
                c.GetInstance<IViewActivitiesController>(),
                c.GetInstance<IAuthenticationService>(),
                c.GetInstance<velneNex.Umbrella.Services.Contract.Settings.ISettingsService<string>>(),
                c.GetInstance<ICampaignsService>()
            ));
        }
        /// <summary>
        /// Associates the "LegalAgreement" key with the LegalAgreementApproval type.
        /// </summary>
        private static void RegisterPickers(PickerService pickerService)
        {
            pickerService
                .Register<LegalAgreementApproval>("LegalAgreement");
        }

        /// <summary>
        /// Pairs each messaging view model type with the control that displays it. Both
        /// ShowViewModel kinds share ShowControl. The service is returned for chaining.
        /// </summary>
        public static IAsyncMessagingService RegisterAsyncMessagingViewModels(
            AsyncMessagingService service
        )
        {
            return service
                .Register<ApplicationFramework.Messaging.SimpleShowViewModel, ShowControl>()
                .Register<ShowViewModel, ShowControl>()
                .Register<PromptViewModel, PromptControl>();
        }

        public static IApplicationViewStateService RegisterViewStates(
            IApplicationViewStateService service
        )
        {
            // "Default" has no width constraints. The other three states use the shared
            // thresholds.
            return service
                .RegisterViewState("Default", builder => { })
                .RegisterViewState("Narrow", builder => builder.MaxWidth(NarrowThresholdWidth))
                .RegisterViewState("Medium", builder => builder.MinWidth(NarrowThresholdWidth).MaxWidth(WideThresholdWidth))
                .RegisterViewState("Wide", builder => builder.MinWidth(WideThresholdWidth))
            ;
        }

        /// <summary>
        /// Combines the width state with a device flag and the Android flag. For example, on a
        /// handheld with state "Medium", the result is Medium | Phone | Android. "Default" or any
        /// unknown name returns Unspecified with no device or platform flags.
        /// </summary>
        public static PageState GetPageState(
            velneNex.Umbrella.Utilities.Services.ApplicationViewState.IViewState viewState
        )
        {
            var extendedState = HardwareHelper.IsHandheld ? PageState.Phone : PageState.Tablet;

            switch (viewState.Name)
            {
                case "Narrow":
                    return PageState.Narrow | extendedState | PageState.Android;
                case "Medium":
                    return PageState.Medium | extendedState | PageState.Android;
                case "Wide":
                    return PageState.Wide | extendedState | PageState.Android;
                default:
                    return PageState.Unspecified;
            }
        }

        /// <summary>
        /// Hook for the core stage; no services are started here.
        /// </summary>
        public static void StartCoreServices(IServiceStarter starter)
        {
        }

        public static void StartCommonServices(
            IServiceStarter starter,
            IBackgroundSchedulerProvider<ApplicationFramework.Concurrency.SchedulerScope> schedulerProvider
        )
        {
            // The immediate scheduler runs OnStart synchronously on the calling thread.
            starter
                .Start<IViewActivitiesController>(svc => OnStart(starter, svc), startingScheduler: System.Reactive.Concurrency.Scheduler.Immediate);
        }

        /// <summary>
        /// Returns an empty disposable, so stopping the controller service has nothing to tear
        /// down.
        /// </summary>
        public static IDisposable OnStart(IServiceStarter starter, IViewActivitiesController viewActivitiesController)
        {
            return System.Reactive.Disposables.Disposable.Empty;
        }

        public static void StartMainAppServices(
            IServiceStarter starter
        )
        {
            // Both services start on the file-and-database background scheduler, keeping their
            // startup work off the caller's thread.
            var dbScheduler = starter.ServiceLocator.GetInstance<IBackgroundSchedulerProvider<SchedulerScope>>().FileAndDatabase();

            starter
                .Start<IReminderService>(svc => RegisterEventReminders(svc, starter.ServiceLocator.GetInstance<IContestService>()), startingScheduler: dbScheduler);

            starter
                .Start<ITriviaAnalyticsService>((ct, svc) => svc.Initialize(ct), startingScheduler: dbScheduler);
        }

        /// <summary>
        /// Types marked not recyclable get a new instance instead of one reused from the pool. A
        /// preload count of 1 registers one instance of the type for preloading.
        /// ContestSequenceContent is both marked not recyclable and given a preload count.
        /// </summary>
        private static void ConfigurePageReuse()
        {
            InstancePooling.SetIsRecyclable(typeof(ValsaLia.Views.Content.Login.SignUpContent), false);
            InstancePooling.SetIsRecyclable(typeof(ValsaLia.Views.Content.Login.LoginContent), false);
            InstancePooling.SetIsRecyclable(typeof(ValsaLia.Views.Content.Login.ForgotPasswordContent), false);

            InstancePooling.SetIsRecyclable(typeof(ValsaLia.Views.Content.Settings.AccountContent), false);
            InstancePooling.SetIsRecyclable(typeof(ValsaLia.Views.Content.Settings.ChangePasswordContent), false);

            InstancePooling.SetIsRecyclable(typeof(ValsaLia.Views.Content.Contest.ContestSequenceContent), false);

            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Contest.MainContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Contest.ContestSequenceContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Contest.LeaderboardContent), 1);

            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Login.LoginWallContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Login.LoginContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Login.SignUpContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Login.LegalAgreementContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Login.ForgotPasswordContent), 1);

            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.About.AboutContent), 1);

            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Settings.AccountContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Settings.ChangePasswordContent), 1);
            InstancePooling.SetPreloadableInstancesCount(typeof(ValsaLia.Views.Content.Settings.SettingsContent), 1);
        }

        /// <summary>
        /// Each time the next contest is emitted, reminders are updated for that contest. The
        /// operator disposes the async work started for the previous value when a new one arrives,
        /// and passes a cancellation token to the current work.
        /// </summary>
        private static IDisposable RegisterEventReminders(IReminderService reminderService, IContestService contestService)
        {
            return contestService
                .GetAndObserveNextContest()
                .SelectManyDisposePrevious(async (contest, ct) =>
                {
                    // A null contest, or a contest without an Event, cancels all reminders instead
                    // of leaving stale ones.
                    if (contest?.Event != null)
                    {
                        await reminderService.SetEventReminders(ct, contest.Event);
                    }
                    else
                    {
                        await reminderService.CancelReminders(ct);
                    }
                })
                .Subscribe(_ => { }, ex => reminderService.Log().Error("Failed to register reminders for next event", ex));
        }
    }
}
