/*
 * Rx stopwatch provider that hands out already-running SystemStopwatch instances.
 */
using System.Reactive.Concurrency;

namespace ApplicationFramework.Concurrency
{
	public class SystemStopwatchProvider : IStopwatchProvider
	{
		public IStopwatch StartStopwatch()
		{
			return SystemStopwatch.StartNew();
		}
	}
}
