/*
 * Extension methods that each give back one scheduler from the provider for a fixed
 * SchedulerScope. Callers reach a scheduler by purpose without naming the enum value.
 * AppInitialization reads the ApplicationInitialization scope, so the method name and the scope
 * name differ there.
 */
using velneNex.Umbrella.Concurrency;

namespace ApplicationFramework.Concurrency
{
	public static class BackgroundSchedulerProviderExtensions
	{
		public static IPriorityScheduler GenericBackgroundProcessing(this IBackgroundSchedulerProvider<SchedulerScope> schedulers)
		{
			return schedulers.Get(SchedulerScope.GenericBackgroundProcessing);
		}

		public static IPriorityScheduler AppInitialization(this IBackgroundSchedulerProvider<SchedulerScope> schedulers)
		{
			return schedulers.Get(SchedulerScope.ApplicationInitialization);
		}

		public static IPriorityScheduler ServiceRequests(this IBackgroundSchedulerProvider<SchedulerScope> schedulers)
		{
			return schedulers.Get(SchedulerScope.ServiceRequests);
		}

		public static IPriorityScheduler FileAndDatabase(this IBackgroundSchedulerProvider<SchedulerScope> schedulers)
		{
			return schedulers.Get(SchedulerScope.FileAndDatabase);
		}

		public static IPriorityScheduler Logging(this IBackgroundSchedulerProvider<SchedulerScope> schedulers)
		{
			return schedulers.Get(SchedulerScope.Logging);
		}

		public static IPriorityScheduler Idle(this IBackgroundSchedulerProvider<SchedulerScope> schedulers)
		{
			return schedulers.Get(SchedulerScope.Idle);
		}
	}
}
