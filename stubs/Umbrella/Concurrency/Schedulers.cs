// Stand-in for the maker's scheduling contracts (velneNex.Umbrella.Concurrency): the app-wide default scheduler and
// the background schedulers handed out per scope.
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Concurrency
{
	public interface IPriorityScheduler : IScheduler
	{
	}

	public interface IBackgroundSchedulerProvider<TScope>
	{
		IPriorityScheduler Get(TScope scope);
	}

	public static class Schedulers
	{
		/// <summary>
		/// Where the app's default scheduler comes from, once it sets one.
		/// </summary>
		public static ISchedulersProvider Provider { get; set; }

		/// <summary>
		/// The scheduler whose clock and queue the app uses by default: the provider's, else Rx's thread-pool scheduler.
		/// </summary>
		public static IScheduler Default => Provider?.Default ?? DefaultScheduler.Instance;
	}
}
