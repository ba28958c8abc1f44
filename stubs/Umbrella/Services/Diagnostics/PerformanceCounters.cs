// Stand-in for the maker's performance counters service (velneNex.Umbrella.Services.Contract.Diagnostics,
// velneNex.Umbrella.Presentation.Services): named counters of how often and how long a measured block ran, which
// the diagnostics screen reports, resets and switches on or off.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Disposables;

namespace velneNex.Umbrella.Services.Contract.Diagnostics
{
	public class CounterReport
	{
		public string Name { get; set; }

		public int Count { get; set; }

		public TimeSpan Total { get; set; }

		public TimeSpan Average => Count == 0 ? TimeSpan.Zero : TimeSpan.FromTicks(Total.Ticks / Count);

		public override string ToString() => $"{Name}: {Count} x {Average.TotalMilliseconds:F1} ms";
	}

	public interface IPerformanceCountersService
	{
		bool IsEnabled { get; set; }

		/// <summary>
		/// Times the block until the result is disposed, under the counter's name; nothing while disabled.
		/// </summary>
		IDisposable Measure(string name);

		void Reset();

		/// <summary>
		/// The counters, the longest total first.
		/// </summary>
		CounterReport[] GenerateReport();
	}
}

namespace velneNex.Umbrella.Presentation.Services
{
	using velneNex.Umbrella.Services.Contract.Diagnostics;

	public class PerformanceCountersService : IPerformanceCountersService
	{
		private readonly ConcurrentDictionary<string, CounterReport> _counters = new ConcurrentDictionary<string, CounterReport>();

		public bool IsEnabled { get; set; } = true;

		public IDisposable Measure(string name)
		{
			if (!IsEnabled)
			{
				return Disposable.Empty;
			}
			var stopwatch = Stopwatch.StartNew();
			return Disposable.Create(() =>
			{
				var counter = _counters.GetOrAdd(name, n => new CounterReport { Name = n });
				lock (counter)
				{
					counter.Count++;
					counter.Total += stopwatch.Elapsed;
				}
			});
		}

		public void Reset() => _counters.Clear();

		public CounterReport[] GenerateReport()
		{
			return _counters.Values
				.Select(c =>
				{
					lock (c)
					{
						return new CounterReport { Name = c.Name, Count = c.Count, Total = c.Total };
					}
				})
				.OrderByDescending(c => c.Total)
				.ToArray();
		}
	}
}
