/*
 * Runs startup operations on a chosen scheduler, either at once or after a delay, passing each the
 * container as its service locator. Every scheduled item's disposable goes into one
 * CompositeDisposable, so disposing the starter disposes them all together.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using ApplicationFramework.Contracts;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.IoC;
using System.Threading;
using velneNex.Umbrella;

namespace ApplicationFramework.Services
{
	public class ServiceStarter : IServiceStarter, IDisposable, IServiceLocatorProvider
	{
		private readonly Container _container;
		/// <summary>
		/// Holds what each Start call scheduled, so one Dispose call can release all of them.
		/// </summary>
		private readonly CompositeDisposable _disposables = new CompositeDisposable();

		public ServiceStarter(Container container)
		{
			_container = container;
		}

		public IServiceLocator ServiceLocator => _container;

		public void Start(Func<IServiceLocator, IDisposable> startingOperation, IScheduler startingScheduler)
		{
			// The IDisposable returned by startingOperation is handed back to the scheduler as the
			// work item's disposable.
			startingScheduler.Schedule<object>(null, (_, x) => startingOperation(_container))
				.DisposeWith(_disposables);
		}

		public void Start(Func<IServiceLocator, IDisposable> startingOperation, IScheduler startingScheduler, TimeSpan dueTime)
		{
			startingScheduler.Schedule<object>(null, dueTime, (_, x) => startingOperation(_container))
				.DisposeWith(_disposables);
		}

		public void Start(Func<CancellationToken, IServiceLocator, Task> startingOperation, IScheduler startingScheduler)
		{
			// With ScheduleAsync, disposing the scheduled item cancels the token passed to
			// startingOperation, so a running async start can be stopped by Dispose.
			startingScheduler.ScheduleAsync<object>(null, async (_, x, ct) => await startingOperation(ct, _container))
				.DisposeWith(_disposables);
		}

		public void Start(Func<CancellationToken, IServiceLocator, Task> startingOperation, IScheduler startingScheduler, TimeSpan dueTime)
		{
			startingScheduler.ScheduleAsync(dueTime, async (_, ct) => await startingOperation(ct, _container))
				.DisposeWith(_disposables);
		}

		public void Dispose()
		{
			_disposables.Dispose();
		}
	}
}
