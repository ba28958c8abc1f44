/*
 * Wires the business layer into a dependency container by registering one factory delegate per
 * service interface, each of which pulls its own collaborators back out of the container it is
 * handed. Social sign-in is built in three layers: named repositories, user providers that look
 * those repositories up by name, and an authentication service that reaches the providers through
 * delegates. Most other services (campaigns, events, answers, contests, demo) are composed from
 * the authentication service, the trivia client, settings and the scheduler provider.
 */
using ApplicationFramework.Concurrency;
using ApplicationFramework.Services;
using velneNex.Umbrella.Components.Social.Contracts;
using velneNex.Umbrella.Components.Social.Entities;
using velneNex.Umbrella.Components.Social.Repositories;
using velneNex.Umbrella.Components.Social.Services;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Services.Contract.Analytics;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Web.Query;
using System.Reactive.Concurrency;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Services;
using ValsaLia.Client.Contracts;
using ValsaLia.Client.Services;
using ApplicationFramework.Extensions;
using ApplicationFramework;
using ApplicationFramework.Contracts;
using System.Reactive.Linq;

namespace ValsaLia.Business
{
	public static class Module
	{
        /// <summary>
        /// Public entry point; it only forwards to InitializeFast, so every registration lives
        /// there.
        /// </summary>
        public static void InitializeCore(Container container)
        {
            InitializeFast(container);
        }

        static void InitializeFast(Container container)
        {
            // The repository names are the lookup keys that the provider factories below pass to
            // ResolveNamed, so renaming one here breaks the matching provider.
            container.Register<IRepository>("FacebookRepository", c => SocialRepository.CreateFacebookRepository(c, "2.5"));
            container.Register<IRepository>("GoogleRepository", c => SocialRepository.CreateGoogleRepository(c));
            container.Register<IRepository>("TwitterRepository", c => SocialRepository.CreateTwitterRepository(c));
            
            // Each provider resolves its repository by name and a scheduler registered elsewhere
            // under the name DispatcherNormal; the credentials, callback address and permission
            // scopes are fixed in code, and the Facebook provider gets null as its last argument.
            container.Register<IUserProvider<FacebookUser>>(c => new FacebookService(c.ResolveNamed<IRepository>("FacebookRepository"), c.ResolveNamed<IScheduler>("DispatcherNormal"), "<FACEBOOK_APP_ID>", "<WINDOWS_APP_SID>", new string[] { "public_profile", "email", "user_birthday", "user_location" }, null));
            container.Register<IUserProvider<GoogleUser>>(c => new GoogleService(c.ResolveNamed<IRepository>("GoogleRepository"), c.ResolveNamed<IScheduler>("DispatcherNormal"), "<GOOGLE_CLIENT_ID>", "<GOOGLE_CLIENT_SECRET>", "https://api.quiz.example/sso/callback", new string[] { "email" }));
            container.Register<IUserProvider<TwitterUser>>(c => new TwitterService(c.ResolveNamed<IRepository>("TwitterRepository"), c.ResolveNamed<IScheduler>("DispatcherNormal"), "<TWITTER_CONSUMER_KEY>", "<TWITTER_CONSUMER_SECRET>"));

            // The three providers are passed as delegates rather than instances, so a provider is
            // built only when AuthenticationService calls the corresponding delegate, not when the
            // authentication service is constructed.
            container.Register<IAuthenticationService>(c => new AuthenticationService(c.Resolve<ITriviaClient>(), c.Resolve<ISettingsService<string>>(), c.ResolvePermissionsService(),
               () => c.Resolve<IUserProvider<FacebookUser>>(),
               () => c.Resolve<IUserProvider<GoogleUser>>(),
               () => c.Resolve<IUserProvider<TwitterUser>>()));

            // Analytics work is handed the generic background-processing scheduler taken from the
            // scoped background scheduler provider, not a dispatcher scheduler.
            container.Register<IAnalyticsService>(c => new LocalyticsService(c.Resolve<IBackgroundSchedulerProvider<SchedulerScope>>().GenericBackgroundProcessing()));

            container.Register<IUserService>(c => new UserService(c.GetInstance<IAuthenticationService>(), c.GetInstance<ITriviaClient>(), c.GetInstance<ISettingsService<string>>()));
            container.Register<ISecurityService>(c => new SecurityService(c.GetInstance<ISerializer>()));
            container.Register<ICompressionService>(c => new CompressionService());
            container.Register<ICampaignsService>(c => new CampaignsService(c.GetInstance<ITriviaClient>(), c.Resolve<IAuthenticationService>(), c.Resolve<ISchedulerProvider>()));
            // EventService has the widest dependency set here, combining storage, transfer,
            // security, compression and serialization with campaigns, authentication, permissions,
            // messaging and resources.
            container.Register<IEventService>(c => new EventService(c.Resolve<ISettingsService<string>>(), c.Resolve<IBackgroundTransferService>(), c.Resolve<ISecurityService>(), c.Resolve<ICompressionService>(), c.Resolve<ISerializer>(), c.Resolve<ICampaignsService>(), c.Resolve<IAuthenticationService>(), c.ResolvePermissionsService(), c.Resolve<IAsyncMessagingService>(), c.ResolveResourcesService(), c.Resolve<ISchedulerProvider>()));
            container.Register<IAnswersService>(c => new AnswersService(c.Resolve<ITriviaClient>(), c.Resolve<IAuthenticationService>(), c.Resolve<ISecurityService>(), c.Resolve<ISerializer>(), c.Resolve<ICompressionService>(), c.Resolve<ISettingsService<string>>(), Schedulers.Default));
            container.Register<IStopwatchProvider>(c => new SystemStopwatchProvider());
            // ISchedulerProvider is resolved by the campaigns, events, demo and contest factories,
            // some of which are registered before this line, so those factories depend on being
            // invoked after this registration exists.
            container.Register<ISchedulerProvider>(c => new SchedulerProvider(c.Resolve<ITriviaClient>(), c.Resolve<IStopwatchProvider>(), Schedulers.Default));

            container.Register<IDemoService>(c => new DemoService(c.Resolve<ISettingsService<string>>(), c.Resolve<ICampaignsService>(), c.Resolve<IAuthenticationService>(), c.Resolve<IEventService>(), c.Resolve<ISchedulerProvider>(), Schedulers.Default));
            // ContestService sits at the top of the graph, consuming events, answers and the demo
            // service, which itself depends on events and campaigns.
            container.Register<IContestService>(c => new ContestService(c.Resolve<IEventService>(), c.Resolve<IAnswersService>(), c.Resolve<IAuthenticationService>(), c.Resolve<ISettingsService<string>>(), c.Resolve<ITriviaAnalyticsService>(), c.Resolve<IDemoService>(), c.Resolve<ISchedulerProvider>(), Schedulers.Default));

            container.Register<IEnvironmentServiceEx>(c => new EnvironmentServiceEx());
            container.Register<IApplicationUpdateService>(c => new ApplicationUpdateService(c.Resolve<ITriviaClient>(), c.Resolve<IEnvironmentServiceEx>(), c.Resolve<ISettingsService<string>>()));
        }	
	}
}
