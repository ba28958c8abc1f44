// Stand-in for the maker's analytics contract (velneNex.Umbrella.Services.Contract.Analytics): an analytics service
// is given entries (events, screens, errors); velneNex.Umbrella.FluentInterface builds them with
// LogEvent(name).Param(...).Send().
using System;
using System.Collections.Generic;
using System.Reactive;

namespace velneNex.Umbrella.Services.Contract.Analytics
{
	public enum LogTypes
	{
		Event,
		Navigation,
		Error,
	}

	public interface IAnalyticsEntry
	{
		LogTypes Type { get; }

		string Name { get; }

		IDictionary<string, string> Parameters { get; }
	}

	public interface IAnalyticsService
	{
		string Name { get; }

		IAsyncValue<Unit> Log(IAnalyticsEntry entry);

		IAsyncValue<Unit> SetLocation(double latitude, double longitude, float accuracy);
	}
}

namespace velneNex.Umbrella.Services.Contract.Analytics
{
	public static class AnalyticsServiceLogExtensions
	{
		public static velneNex.Umbrella.FluentInterface.AnalyticsEntry LogNavigation(this IAnalyticsService service, string screen)
		{
			return new velneNex.Umbrella.FluentInterface.AnalyticsEntry(service, LogTypes.Navigation, screen);
		}

		public static void LogLocation(this IAnalyticsService service, double latitude, double longitude, float accuracy)
		{
			service.SetLocation(latitude, longitude, accuracy).Subscribe();
		}
	}
}

namespace velneNex.Umbrella.FluentInterface
{
	using velneNex.Umbrella.Services.Contract.Analytics;

	public sealed class AnalyticsEntry : IAnalyticsEntry
	{
		private readonly IAnalyticsService _service;

		internal AnalyticsEntry(IAnalyticsService service, LogTypes type, string name)
		{
			_service = service;
			Type = type;
			Name = name;
		}

		public LogTypes Type { get; }

		public string Name { get; }

		public IDictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

		public AnalyticsEntry Param<T>(string name, T value)
		{
			Parameters[name] = velneNex.Umbrella.Extensions.ObjectExtensions.ToStringInvariant(value);
			return this;
		}

		public void Send() => _service.Log(this).Subscribe();
	}

	public static class AnalyticsServiceExtensions
	{
		public static AnalyticsEntry LogEvent(this IAnalyticsService service, string name) => new AnalyticsEntry(service, LogTypes.Event, name);
	}
}
