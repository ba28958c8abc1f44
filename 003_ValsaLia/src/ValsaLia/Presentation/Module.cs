/*
 * Registers the presentation layer's services in an IoC container and sets process-wide
 * presentation defaults. Initialize first sets static defaults for user commands and async value
 * view models, then registers navigation services: the activity provider and registry, the view
 * model factory, the activity launcher, the contest sequence service and a view pool. Dependencies
 * are resolved inside the factory delegates, so they must be registered before those delegates
 * run. Initialize does not call InitializeCore, so the conversion extensions are registered only
 * through InitializeCore.
 */
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella;
using velneNex.Umbrella.Activities.ViewActivities;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Conversion;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.Building;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Rules;
using velneNex.Umbrella.Presentation.StructuredContent.Sections;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Views.Activities.ViewPooling;
using ValsaLia.Business;
using ValsaLia.Business.Contracts;
using ValsaLia.Entities;
using ValsaLia.Presentation.Activities;
using static ValsaLia.Presentation.Activities.ViewActivities;
using ValsaLia.Presentation.Contracts;
using ValsaLia.Presentation.Services;

namespace ValsaLia.Presentation
{
    public class Module
    {
        public static System.Reflection.Assembly ViewsAssembly;

        /// <summary>
        /// The minimal module IoC intialization that MUST be used by unit-tests. Use the <see cref="Initialize"/> method will full app initialization.
        /// </summary>
        /// <param name="container"></param>
        public static void InitializeCore(Container container)
        {
            // Unit tests get only the conversion extensions, and none of the navigation or contest
            // registrations that Initialize makes.
            InitializeFast(container);
        }

        public static void Initialize(Container container)
        {
            // ConfigurePresentationLayer changes only static state and not the container, so its
            // effect lasts for the whole process.
            ConfigurePresentationLayer();
            InitializeNavigation(container);
        }

        private static void ConfigurePresentationLayer()
        {
            // Replaces the global default command behavior used by
            // DynamicPropertiesBuilderExtensions.
            DynamicPropertiesBuilderExtensions.UserCommandDefaultBehavior = new ViewModelBaseExtensions.UserCommandDefaultBehavior();
			// The delegate sets DefaultBuilder on the provider it receives and returns that same
			// instance.
			AsyncValueViewModelProvider.AppendBuilder(provider =>
            {
                provider.DefaultBuilder = ViewModelBaseExtensions.DefaultAvvmBehavior;
                return provider;
            });
        }

        private static void InitializeNavigation(Container container)
        {
            container.Register<IActivityProvider>(c => new ActivityProvider());
            container.Register<IViewActivityRegistry>(ValsaLia.Presentation.Activities.ViewActivities.BuildRegistry);
            container.Register(GlobalProperties.GetViewModelFactory);
            // The launcher receives the container itself, so it can resolve further services
            // later.
            container.Register<IActivityLauncher>(c => new ActivityLauncher(c, Schedulers.Default));
            // ContestSequenceService subscribes to contest and application-state streams in its
            // constructor, so resolving it starts those subscriptions at once. The dispatcher is
            // the scheduler registered under the name "DispatcherNormal".
            container.Register<IContestSequenceService>(c => new ContestSequenceService(
	            contestService: c.Resolve<IContestService>(),
	            viewActivitiesController: c.Resolve<IViewActivitiesController>(),
	            backButtonManager: c.Resolve<IBackButtonManager>(),
	            asyncMessagingService: c.Resolve<IAsyncMessagingService>(),
	            resourcesService: c.Resolve<Uno.UI.IResourcesService>(),
	            applicationStateService: c.Resolve<velneNex.Umbrella.Services.Contract.ApplicationState.IApplicationStateService>(),
	            dispatcher: c.ResolveNamed<System.Reactive.Concurrency.IScheduler>("DispatcherNormal"),
	            scheduler: Schedulers.Default)
            );
            // The controller and layout registry are passed as delegates, so they are resolved
            // only when the pool calls them. The pool's data is persisted through the settings
            // service under the key "ActivitiesPool".
            container.Register<IViewProvider>(c =>
				new SelfLearningPredictiveViewPool(
					() => c.Resolve<IViewActivitiesController>(),
					() => c.Resolve<velneNex.Umbrella.Views.Activities.Layouting.ILayoutRegistry>(),
					new SettingsDataPersister<string, ApplicationActivitiesData>(c.Resolve<ISettingsService<string>>(), "ActivitiesPool"),
					Schedulers.Default)
			);
        }
        /// <summary>
        /// A customized initialization, when we do need to create tons of extensions and just want to use generic ones.
        /// </summary>
        /// <param name="container"></param>
        private static void InitializeFast(Container container)
        {
            container.Register<IConversionExtensions>(c => new DefaultConversionExtensions(addReferenceSupport: true));
        }
    }
}
