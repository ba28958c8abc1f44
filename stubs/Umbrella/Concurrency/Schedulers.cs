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
		/// The scheduler whose clock and queue the app uses by default: Rx's thread-pool scheduler.
		/// </summary>
		public static IScheduler Default => DefaultScheduler.Instance;
	}
}
