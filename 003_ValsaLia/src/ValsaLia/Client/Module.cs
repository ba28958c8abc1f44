/*
 * Registers the client's services with the IoC container: a query coordinator, a query builder
 * factory, a JSON serializer under a name, a repository provider that knows the API environments,
 * and the trivia client. InitializeCore is the public entry and only calls InitializeFast. Each
 * registration is a lambda that builds its service from the container, so the trivia client gets
 * the repository provider registered just before it, plus the settings and environment services
 * the container must also be able to supply.
 */
using ValsaLia.Client.Services;
using ApplicationFramework.Contracts;
using velneNex.Umbrella.Patterns.IoC;
using ValsaLia.Client.Contracts;
using ApplicationFramework.Repositories;
using velneNex.Umbrella.Services.Contract.Settings;
using ValsaLia.Client.Repositories;
using velneNex.Umbrella.Patterns.Serialization;
using ApplicationFramework.Serialization;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Web.Query.Cache;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Concurrency;
using ApplicationFramework.Concurrency;
using System.Reactive.Concurrency;

namespace ValsaLia.Client
{
    public class Module
    {
        public static void InitializeCore(Container container)
        {
            InitializeFast(container);
        }

        static void InitializeFast(Container container)
        {
            // Casting null to IScheduler picks which QueryCoordinator constructor is called.
            container.Register<IQueryCoordinator>(c => new QueryCoordinator((IScheduler)null));
            // The factory gets the container as its service locator and the service-requests
            // scheduler from the background scheduler provider.
            container.Register<IQueryBuilderFactory>(c =>
                new QueryBuilderFactory(
                    (IServiceLocator)c,
                    c.Resolve<IBackgroundSchedulerProvider<SchedulerScope>>().ServiceRequests(),
                    false)
            );

            // Registered under the name "CustomSerializer", so it must be resolved by that name.
            container.Register<ISerializer>("CustomSerializer", c =>
            {
                return new JSonSerializer();
            });

            container.Register<IRepositoryProvider<EnvironmentInfo>>(c =>
            {
                return BuildRepositories(c);
            });

            container.Register<ITriviaClient>(c =>
            {
                return new Services.TriviaClient(c.GetInstance<IRepositoryProvider<EnvironmentInfo>>(),
                    c.GetInstance<ISettingsService<string>>(),
                    c.GetInstance<IEnvironmentServiceEx>());
            });
        }

        static IRepositoryProvider<EnvironmentInfo> BuildRepositories(Container c)
        {
            // The provider is given the settings service, Environments.Key as the setting key and
            // Production as the default, and its factory builds a ValsaLiaRepository from the
            // chosen EnvironmentInfo's endpoint, key and certificate flag.
            var repo = new RepositoryProvider<EnvironmentInfo>(
                c,
                c.GetInstance<ISettingsService<string>>(),
                settingKey: Constants.Environments.Key,
                defaultEnvironment: () => Constants.Environments.DefaultEnvironment,
                repositoryFactory: (info, locator) =>
                {
                    return new ValsaLiaRepository(info.ApiEndpointUrl, info.ApiKey, locator, info.HasValidCertificate);
                });

            // Links each environment name to its EnvironmentInfo under "TriviaClient": Production
            // to ApiProd and Dev to ApiDev.
            repo.RegisterEnvironment(Constants.Environments.Production, "TriviaClient", Constants.Environments.ApiProd);
            repo.RegisterEnvironment(Constants.Environments.Dev, "TriviaClient", Constants.Environments.ApiDev);

            return repo;
        }
    }
}
