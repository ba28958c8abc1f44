/*
 * Resolves the application's scope-keyed background scheduler provider from a service locator.
 */
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Concurrency;

namespace ApplicationFramework.Concurrency
{
	public static class ServiceLocatorExtensions
	{
		public static IBackgroundSchedulerProvider<SchedulerScope> Schedulers(this IServiceLocator serviceLocator)
		{
			return serviceLocator.GetInstance<IBackgroundSchedulerProvider<SchedulerScope>>();
		}
	}
}
