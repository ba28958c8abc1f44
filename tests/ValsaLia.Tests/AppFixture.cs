using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Practices.ServiceLocation;
using Umbrella.Services.Android.Navigation;
using ValsaLia.Views;
using ValsaLia.Views.Pages.Root;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using Windows.UI.Core;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The stand-in trivia server, started for each class of tests that call it, so that each finds the campaigns' times
	/// as they are from the server's start.
	/// </summary>
	public sealed class ServerFixture : IDisposable
	{
		private readonly WebApplication _server = TriviaServer.ServerHost.Start();

		public void Dispose() => _server.DisposeAsync().AsTask().GetAwaiter().GetResult();
	}

	/// <summary>
	/// The classes that start the server run one at a time: it listens on one port.
	/// </summary>
	[CollectionDefinition("server")]
	public class ServerCollection
	{
	}

	public static class App
	{
		/// <summary>
		/// Starts the app as the host starts it (ValsaLia.Host's Start), on a data folder (a new one unless one is given:
		/// given, the app starts again on what an earlier start left), in the one shell of the process cleared of what an
		/// earlier start showed; gives its container, the shell and the launcher activity once it shows its first screen.
		/// </summary>
		public static async Task<(Container Container, Shell Shell, RootPage Root)> Start(string dataDir = null)
		{
			Environment.SetEnvironmentVariable("VALSALIA_DATA_DIR", dataDir ?? NewDataDir());
			var shell = Shell.GetInstance();
			await CoreDispatcher.Main.RunAsync(CoreDispatcherPriority.Normal, () => shell.NavigationFrame.Children.Clear()).ConfigureAwait(false);
			await ValsaLia.Host.Program.Start().ConfigureAwait(false);
			var container = (Container)ServiceLocator.Current;
			var root = await container.Resolve<IActivityTracker>().ObserveCreated().OfType<RootPage>().FirstAsync().Timeout(TimeSpan.FromSeconds(20)).ToTask().ConfigureAwait(false);
			// Its creation told, the activity is still being started on the main thread: the app sets its navigation up
			// then, and shows its first screen a moment later.
			await CoreDispatcher.Main.RunAsync(CoreDispatcherPriority.Normal, () => { }).ConfigureAwait(false);
			await container.Resolve<IViewActivitiesController>().GetAndObserveStack().Where(stack => stack.Visibles.Any()).FirstAsync().Timeout(TimeSpan.FromSeconds(20)).ToTask().ConfigureAwait(false);
			return (container, shell, root);
		}

		/// <summary>
		/// The container of the app started on a new data folder, for the jobs that need no screen.
		/// </summary>
		public static Container Create() => Start().GetAwaiter().GetResult().Container;

		public static string NewDataDir() => Path.Combine(Path.GetTempPath(), "valsalia-tests", Guid.NewGuid().ToString("N"));
	}
}
