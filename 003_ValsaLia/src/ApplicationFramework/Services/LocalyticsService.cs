/*
 * Forwards analytics calls to the Localytics SDK: locations, events, screen views and errors.
 * Every call uploads at once and then returns a completed unit value on the injected scheduler.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using Android.Locations;
using LocalyticsXamarin.Android;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Contract.Analytics;

namespace ApplicationFramework.Services
{
	public class LocalyticsService : IAnalyticsService
	{
		private readonly IScheduler _scheduler;

		public LocalyticsService(IScheduler scheduler)
		{
			_scheduler = scheduler.Validation().NotNull("scheduler");
		}

		public IAsyncValue<Unit> SetLocation(double latitude, double longitude, float accuracy)
		{
			Localytics.SetLocation(new Location(string.Empty) { Latitude = latitude, Longitude = longitude, Accuracy = accuracy });
			Localytics.Upload();
			return AsyncValue.ReturnUnit(_scheduler);
		}

		public IAsyncValue<Unit> Log(IAnalyticsEntry entry)
		{
			// Errors are tagged as plain events. An entry of any other type tags nothing but still
			// triggers an upload.
			switch (entry.Type)
			{
				case LogTypes.Event:
					LogEvent(entry);
					break;

				case LogTypes.Navigation:
					LogNavigation(entry);
					break;

				case LogTypes.Error:
					LogError(entry);
					break;
			}

			// Uploading after each entry sends it right away, without waiting for a later batch.
			Localytics.Upload();

			return AsyncValue.ReturnUnit(_scheduler);
		}

		private void LogError(IAnalyticsEntry entry)
		{
			// Errors go through the event path, so they reach Localytics with the same name and
			// parameters as an event.
			LogEvent(entry);
		}

		private void LogNavigation(IAnalyticsEntry entry)
		{
			Localytics.TagScreen(entry.Name);
		}

		private void LogEvent(IAnalyticsEntry entry)
		{
			Localytics.TagEvent(entry.Name, entry.Parameters);
		}

		public string Name
		{
			get { return "Localytics"; }
		}
	}
}
