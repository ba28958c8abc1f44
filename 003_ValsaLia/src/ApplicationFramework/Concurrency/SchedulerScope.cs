using System.Reactive;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Concurrency;
using Microsoft.Practices.ServiceLocation;

namespace ApplicationFramework.Concurrency
{
	/// <summary>
	/// Scope of a scheduler in app lifecycle.
	/// </summary>
	/// <remarks>
	/// The value should reflect the importance of the scope considering the other available
	/// schedulers, in other words, the larger the value, the lesser the priority.
	/// </remarks>
	public enum SchedulerScope : byte
	{
		/// <summary>
		/// Scheduler used in task executed during application initialization phase.
		/// </summary>
		ApplicationInitialization = 15,

		/// <summary>
		/// Scheduler used for servicing UI requests.
		/// </summary>
		GenericBackgroundProcessing = 25,

		/// <summary>
		/// Scheduler used for obtaining and querying data out of the service/network layer.
		/// </summary>
		ServiceRequests = 50,
		

		/// <summary>
		/// Scheduler used for obtaining data out of the file and database layer.
		/// </summary>
		FileAndDatabase = 200,

		/// <summary>
		/// Scheduler used for network logging.
		/// </summary>
		Logging = 200,

		/// <summary>
		/// Scheduler used for requests executed from idle priority queue (scheduler <see cref="Idle"/>)
		/// and not taking a lot of time.
		/// </summary>
		Idle = 255,
	}
}
