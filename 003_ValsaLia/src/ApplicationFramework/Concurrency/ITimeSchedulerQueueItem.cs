using System;

namespace ApplicationFramework.Concurrency
{
	/// <summary>
	/// Interface for an item that may be added to a specific <see cref="TimeScheduler"/>.
	/// </summary>
	internal interface ITimeSchedulerQueueItem : IDisposable
	{
		/// <summary>
		/// Due time for the item.
		/// </summary>
		long DueTime
		{
			// No setter here, so a queue can read an item's due time but not change it.
			get;
		}

		/// <summary>
		/// Executes the action of the item.
		/// </summary>
		void Execute();
	}
}
