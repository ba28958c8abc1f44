/*
 * Supplies one shared TimeScheduler whose base time comes from the trivia server. The scheduler is
 * created lazily on the first request from a server time read. RefreshTime later rebases it with a
 * fresh server reading.
 */
using System;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Concurrency;
using velneNex.Umbrella.Extensions;
using ValsaLia.Business.Contracts;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Services
{
	public class SchedulerProvider : ISchedulerProvider
	{
		private readonly ITriviaClient _triviaClient;

		private readonly IStopwatchProvider _stopwatchProvider;
		private readonly IScheduler _innerScheduler;

		private TimeScheduler _timeScheduler;

		public SchedulerProvider(ITriviaClient triviaClient, IStopwatchProvider stopwatchProvider, IScheduler innerScheduler)
		{
			_triviaClient = triviaClient.Validation().NotNull("triviaClient");
			_stopwatchProvider = stopwatchProvider.Validation().NotNull("stopwatchProvider");
			_innerScheduler = innerScheduler.Validation().NotNull("innerScheduler");
		}

		public async Task<IScheduler> GetTimeScheduler(CancellationToken ct, Event @event = null) => await GetOrCreateTimeScheduler(ct, @event);

		public async Task RefreshTime(CancellationToken ct, Event @event)
		{
			var scheduler = await GetOrCreateTimeScheduler(ct, @event);
			// On the first call this is a second server read, because creating the scheduler
			// already made one.
			var baseTime = await GetServerTime(ct, @event);

			scheduler.UpdateBaseTime(baseTime);
		}

		private async Task<TimeScheduler> GetOrCreateTimeScheduler(CancellationToken ct, Event @event)
		{
			// Only the first call creates the scheduler, so later calls ignore @event when it is
			// built.
			if (_timeScheduler == null)
			{
				var baseTime = await GetServerTime(ct, @event);

				_timeScheduler = new TimeScheduler(baseTime, _stopwatchProvider, _innerScheduler);
			}

			return _timeScheduler;
		}

		private async Task<DateTimeOffset> GetServerTime(CancellationToken ct, Event @event)
		{
			var stopwatch = _stopwatchProvider.StartStopwatch();

			var time = await _triviaClient.GetServerTime(ct, @event?.CampaignId, @event?.Id);

			// Half of the measured request time is subtracted from the server's time. For example,
			// a reply of 12:00:00.000 after a 200 ms call gives 11:59:59.900.
			return time.RemoteTime.AddTicks((-1 * stopwatch.Elapsed.Ticks) / 2);
		}
	}
}
