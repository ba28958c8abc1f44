/*
 * Stopwatch subclass that also implements the Rx IStopwatch interface by forwarding Elapsed to the
 * base stopwatch.
 */
using System;
using System.Reactive.Concurrency;
using StopWatch = System.Diagnostics.Stopwatch;

namespace ApplicationFramework.Concurrency
{
	public class SystemStopwatch : StopWatch, IStopwatch
	{
		TimeSpan IStopwatch.Elapsed => base.Elapsed;

		public static SystemStopwatch StartNew()
		{
			var sw = new SystemStopwatch();
			sw.Start();
			return sw;
		}
	}
}
