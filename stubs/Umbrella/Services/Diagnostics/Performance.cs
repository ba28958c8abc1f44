// Stand-in for the maker's performance counters (velneNex.Umbrella.Services.Diagnostics): Measure times a block, counts
// it in the app's counters service (Service, once the app has set it) and logs its duration at debug level.
using System;
using System.Diagnostics;
using System.Reactive.Disposables;

namespace velneNex.Umbrella.Services.Diagnostics
{
	public static class Performance
	{
		/// <summary>
		/// The app's counters.
		/// </summary>
		public static velneNex.Umbrella.Services.Contract.Diagnostics.IPerformanceCountersService Service { get; set; }

		public static void Measure(string name, Action block)
		{
			using (Measure(name))
			{
				block();
			}
		}

		public static IDisposable Measure(string name)
		{
			var counted = Service?.Measure(name) ?? Disposable.Empty;
			var stopwatch = Stopwatch.StartNew();
			return Disposable.Create(() =>
			{
				counted.Dispose();
				velneNex.Umbrella.Logging.LogManager.GetLogger(typeof(Performance)).DebugIfEnabled(() => $"{name}: {stopwatch.Elapsed.TotalMilliseconds:F1} ms");
			});
		}
	}
}
