using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Android.Content;
using Android.Preferences;
using ApplicationFramework.Concurrency;
using ApplicationFramework.Contracts;
using ApplicationFramework.Services;
using ApplicationFramework.Settings;
using Microsoft.AspNetCore.Builder;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Services.Contract.Settings;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The stand-in trivia server, started once for the tests that call it.
	/// </summary>
	public sealed class ServerFixture : IDisposable
	{
		private readonly WebApplication _server = TriviaServer.ServerHost.Start();

		public void Dispose() => _server.DisposeAsync().AsTask().GetAwaiter().GetResult();
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}

	public static class App
	{
		/// <summary>
		/// A container filled as the startup module fills it for the layers built so far: its settings service over
		/// the secured provider (in a new data folder), then the client and support modules.
		/// </summary>
		public static Container Create()
		{
			var container = new Container();
			var context = new Context(Path.Combine(Path.GetTempPath(), "valsalia-tests", Guid.NewGuid().ToString("N")));
			container.Register<IBackgroundSchedulerProvider<SchedulerScope>>(new PoolSchedulers());
			container.Register<ISettingProvider>(c => new SecuredSettingProvider(
				PreferenceManager.GetDefaultSharedPreferences(context),
				c.GetInstance<ISerializer>(),
				Schedulers.Default,
				() => "<SETTINGS_ENCRYPTION_KEY>"));
			container.Register<ISettingsService<string>>(c => new SettingsService<string>(c.Resolve<ISettingProvider>(), Scheduler.Default));
			container.Register<IEnvironmentServiceEx>(c => new EnvironmentServiceEx());
			Client.Module.InitializeCore(container);
			Support.Module.InitializeCore(container);
			return container;
		}

		/// <summary>
		/// Background schedulers on the thread pool, in place of the app's prioritized event loops.
		/// </summary>
		private sealed class PoolSchedulers : IBackgroundSchedulerProvider<SchedulerScope>
		{
			public IPriorityScheduler Get(SchedulerScope scope) => new PoolScheduler();
		}

		private sealed class PoolScheduler : IPriorityScheduler
		{
			public DateTimeOffset Now => TaskPoolScheduler.Default.Now;

			public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action) => TaskPoolScheduler.Default.Schedule(state, action);

			public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action) => TaskPoolScheduler.Default.Schedule(state, dueTime, action);

			public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action) => TaskPoolScheduler.Default.Schedule(state, dueTime, action);
		}
	}
}
