// Stand-in for the Android OS API (Android.OS.Looper, Handler): the host's main thread and its message queue. Work
// posted to the main looper runs there one item at a time, in order; activities and the UI dispatcher run on it.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper
	{
		[ThreadStatic]
		private static Looper _current;

		private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
		private readonly Thread _thread;

		private Looper(string name)
		{
			_thread = new Thread(Run) { IsBackground = true, Name = name };
			_thread.Start();
		}

		public static Looper MainLooper { get; } = new Looper("main");

		/// <summary>
		/// The looper of the calling thread, or null on a thread without one.
		/// </summary>
		public static Looper MyLooper() => _current;

		internal void Post(Action action) => _queue.Add(action);

		private void Run()
		{
			_current = this;
			foreach (var action in _queue.GetConsumingEnumerable())
			{
				try
				{
					action();
				}
				catch (Exception ex)
				{
					if (!Android.Runtime.AndroidEnvironment.Raise(ex))
					{
						Console.Error.WriteLine("{0:HH:mm:ss.fff} Error Android.OS.Looper: unhandled exception on the {1} thread {2}", DateTime.Now, _thread.Name, ex);
					}
				}
			}
		}
	}

	public class Handler
	{
		private readonly Looper _looper;

		public Handler(Looper looper)
		{
			_looper = looper;
		}

		public bool Post(Action action)
		{
			_looper.Post(action);
			return true;
		}
	}
}
