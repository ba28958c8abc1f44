// Stand-in for the maker's back-button handling (velneNex.Umbrella.Services.Input): handlers registered with a
// priority and an enabled state; a press goes to the enabled handler of the lowest priority value, which runs it on
// its scheduler, and is marked handled so the system does not act on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Services.Input
{
	/// <summary>
	/// Handler priorities: a lower value gets the press first (e.g. ViewActivitiesController - 1 comes before the
	/// navigation's own handler).
	/// </summary>
	public static class BackButtonHandlerPriority
	{
		public const int AsyncMessaging = 100;

		public const int ViewActivitiesController = 1000;
	}

	/// <summary>
	/// A press of the back button, which a handler cancels to keep the system from acting on it.
	/// </summary>
	public class Cancellable
	{
		public bool IsCancelled { get; private set; }

		public void Cancel() => IsCancelled = true;
	}

	public interface IBackButtonManager
	{
		/// <summary>
		/// Registers the handler, run on the scheduler for each press it gets while its latest enabled state is true;
		/// disposing the result unregisters it.
		/// </summary>
		IDisposable RegisterHandler(int priority, IObservable<bool> isEnabled, Func<CancellationToken, Task> handler, IScheduler scheduler);
	}

	public class BackButtonManager : IBackButtonManager, IDisposable
	{
		private readonly object _gate = new object();
		private readonly List<Handler> _handlers = new List<Handler>();
		private readonly IDisposable _presses;

		public BackButtonManager(IObservable<Cancellable> backPressed)
		{
			_presses = backPressed.Subscribe(press => OnBackPressed(press), error => this.Log().Error("The back button presses failed.", error));
		}

		public IDisposable RegisterHandler(int priority, IObservable<bool> isEnabled, Func<CancellationToken, Task> handler, IScheduler scheduler)
		{
			var registration = new Handler(priority, handler, scheduler);
			var enabled = isEnabled.Subscribe(value => registration.IsEnabled = value, error => this.Log().Error("A back button handler's state failed.", error));
			lock (_gate)
			{
				_handlers.Add(registration);
			}
			return new CompositeDisposable(enabled, registration.Running, Disposable.Create(() =>
			{
				lock (_gate)
				{
					_handlers.Remove(registration);
				}
			}));
		}

		/// <summary>
		/// Gives the press to the first enabled handler; whether one took it.
		/// </summary>
		public bool OnBackPressed(Cancellable press)
		{
			Handler handler;
			lock (_gate)
			{
				handler = _handlers.Where(h => h.IsEnabled).OrderBy(h => h.Priority).FirstOrDefault();
			}
			if (handler == null)
			{
				return false;
			}
			press?.Cancel();
			handler.Running.Disposable = handler.Scheduler.ScheduleTask((ct, _) => handler.Run(ct));
			return true;
		}

		public void Dispose() => _presses.Dispose();

		private sealed class Handler
		{
			public Handler(int priority, Func<CancellationToken, Task> run, IScheduler scheduler)
			{
				Priority = priority;
				Run = run;
				Scheduler = scheduler;
			}

			public int Priority { get; }

			public Func<CancellationToken, Task> Run { get; }

			public IScheduler Scheduler { get; }

			public volatile bool IsEnabled;

			public SerialDisposable Running { get; } = new SerialDisposable();
		}
	}
}
