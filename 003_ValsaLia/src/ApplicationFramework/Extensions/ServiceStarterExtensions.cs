/*
 * Typed overloads for IServiceStarter. Each wraps an operation that takes a service T into one
 * that takes the service locator. T is resolved inside the lambda, so the lookup happens when the
 * starter runs it. Operations return either an IDisposable or, with a cancellation token, a Task.
 * An optional due time is passed on unchanged.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Contracts;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;

namespace ApplicationFramework.Extensions
{
	public static class ServiceStarterExtensions
	{
		public static void Start<T>(
			this IServiceStarter starter,
			Func<T, IDisposable> startingOperation,
			IScheduler startingScheduler) => starter.Start(serviceLocator => startingOperation(serviceLocator.GetInstance<T>()), startingScheduler);

		public static void Start<T>(
			this IServiceStarter starter,
			Func<T, IDisposable> startingOperation,
			IScheduler startingScheduler,
			TimeSpan dueTime) => starter.Start(serviceLocator => startingOperation(serviceLocator.GetInstance<T>()), startingScheduler, dueTime);

		/// <summary>
		/// The starter's cancellation token goes to the operation next to the resolved service.
		/// </summary>
		public static void Start<T>(
			this IServiceStarter starter,
			Func<CancellationToken, T, Task> startingOperation,
			IScheduler startingScheduler) => starter.Start((ct, serviceLocator) => startingOperation(ct, serviceLocator.GetInstance<T>()), startingScheduler);

		public static void Start<T>(
			this IServiceStarter starter,
			Func<CancellationToken, T, Task> startingOperation,
			IScheduler startingScheduler,
			TimeSpan dueTime) => starter.Start((ct, serviceLocator) => startingOperation(ct, serviceLocator.GetInstance<T>()), startingScheduler, dueTime);
	}
}
