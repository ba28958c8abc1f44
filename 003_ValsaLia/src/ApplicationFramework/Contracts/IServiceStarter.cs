using System;
using System.Reactive.Concurrency;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella;
using System.Threading.Tasks;
using System.Threading;

namespace ApplicationFramework.Contracts
{
	/// <summary>
	/// Service starter. Allow to start a service when the application is running.
	/// </summary>
	public interface IServiceStarter : IDisposable, IServiceLocatorProvider
	{
		/// <summary>
		/// Starts the provided synchronous operation (on generic scheduler), with some delay.
		/// </summary>
		/// <param name="startingOperation">The provided action from a service locator.</param>
		/// <param name="startingScheduler">The scheduler on which the operation will be started.</param>
		/// <param name="dueTime">The due time of the operation.</param>
		void Start(Func<IServiceLocator, IDisposable> startingOperation, IScheduler startingScheduler, TimeSpan dueTime);

		/// <summary>
		/// Starts the provided synchronous operation (on generic scheduler), immediately.
		/// </summary>
		/// <param name="startingOperation">The provided action from a service locator.</param>
		/// <param name="startingScheduler">The scheduler on which the operation will be started.</param>
		void Start(Func<IServiceLocator, IDisposable> startingOperation, IScheduler startingScheduler);

		/// <summary>
		/// Starts the provided aynchronous operation (on generic scheduler), with some delay.
		/// </summary>
		/// <param name="startingOperation">The provided action from a service locator.</param>
		/// <param name="startingScheduler">The scheduler on which the operation will be started.</param>
		/// <param name="dueTime">The due time of the operation.</param>
		/// <remarks>
		/// If an exception is raised form the executing task and gets not observed, then it will be observed in a sample
		/// frequency of 3 seconds.
		/// </remarks>
		void Start(Func<CancellationToken, IServiceLocator, Task> startingOperation, IScheduler startingScheduler, TimeSpan dueTime);

		/// <summary>
		/// Starts the provided aynchronous operation (on generic scheduler), immediately.
		/// </summary>
		/// <param name="startingOperation">The provided action from a service locator.</param>
		/// <param name="startingScheduler">The scheduler on which the operation will be started.</param>
		/// <remarks>
		/// If an exception is raised form the executing task and gets not observed, then it will be observed in a sample
		/// frequency of 3 seconds.
		/// </remarks>
		void Start(Func<CancellationToken, IServiceLocator, Task> startingOperation, IScheduler startingScheduler);
	}
}
