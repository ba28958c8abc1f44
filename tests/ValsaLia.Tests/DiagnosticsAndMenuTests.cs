/*
 * Tests the home's side menu and the diagnostics screens, which a view intent carrying a deep link
 * opens and which are looked up under the shell itself. It reuses AppScreenTests' sign-in, menu,
 * Find, Text, Click and OnUiThread helpers through a static import. It declares its own Shown and
 * Until, and as class members these hide the imported ones inside this class. This Until reads
 * each condition on the main thread. Moving between tools goes through Back, and the last test
 * changes the environment and time settings and then restarts the app on the same data folder.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Umbrella.Views.Shared.Android.Messaging;
using Uno.UI.Extensions;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using ValsaLia.Views;
using ValsaLia.Views.Content.Contest;
using ValsaLia.Views.Content.Diagnostics;
using ValsaLia.Views.Content.Login;
using ValsaLia.Views.Content.Tutorial;
using ValsaLia.Views.Layouting;
using ValsaLia.Views.Pages.Diagnostics;
using ValsaLia.Views.Pages.Root;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Services.Contract.Diagnostics;
using velneNex.Umbrella.Services.Contract.Settings;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Xunit;
using static ValsaLia.Tests.AppScreenTests;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The home's side menu, and the diagnostics the deep link opens: the hub and each of its tools, and the server
	/// environment and simulated time tool, which only the activity controller's page can start.
	/// </summary>
	[Collection("server")]
	public class DiagnosticsAndMenuTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// Never cancels; the waits carry their own timeouts.
		/// </summary>
		private static readonly CancellationToken ct = CancellationToken.None;

		[Fact]
		public async Task Menu_EachEntryOpensItsScreen()
		{
			var (container, shell, _) = await SignedInAtHome("Mia");

			await FromMenu<LeaderboardContent>(shell, container, "btnToLeaderboard");
			// The leaderboard replaces the home rather than stacking on it, so the home must leave
			// the shell.
			await Until(() => !shell.GetDescendants<MainContent>().Any());

			await FromMenu<MainContent>(shell, container, "btnToMain");
			await Until(() => !shell.GetDescendants<LeaderboardContent>().Any());

			// Intents sent before this point are skipped, so the charities link matches only if
			// this menu click sent it.
			var handed = Activity.HandedToOtherApps.Count;
			await OpenMenuEntry(shell, container, "btnToCharities");
			var charities = new Uri("http://quizapp.example/charities/");
			await Until(() => Activity.HandedToOtherApps.Skip(handed).Any(intent => intent.Action == Intent.ActionView && new Uri(intent.Data.ToString()) == charities));

			await FromMenu<TutorialContent>(shell, container, "btnToTutorial");
		}

		[Fact]
		public async Task Diagnostics_FromTheDeepLink_EachToolOpensItsPage()
		{
			// A fresh folder opens on the tutorial, which is waited for so the deep link arrives
			// after the first screen is up.
			var (_, shell, root) = await App.Start(App.NewDataDir());
			await Shown<TutorialContent>(shell);

			// The counters list what the app measured since its start; reset, they start again.
			var hub = await OpenDiagnostics(shell);
			await Click(hub, "btnPerformance");
			var performance = await Shown<PerformancePage>(shell);
			var counters = Find<ItemsControl>(performance, "lstEvents");
			await Click(performance, "btnRefresh");
			// After a refresh the App.Services counter reads 1; after the reset and a second
			// refresh it must be gone from the list.
			await Until(() => Listed<CounterReport>(counters).Any(c => c.Name == "App.Services" && c.Count == 1));
			var reset = Find<Button>(performance, "btnReset");
			await Click(performance, "btnReset");
			// Waiting for the reset command to be executable again lets the next refresh read the
			// counters after the reset.
			await Until(() => reset.Command.CanExecute(null));
			await Click(performance, "btnRefresh");
			await Until(() => !Listed<CounterReport>(counters).Any(c => c.Name == "App.Services"));

			// Back gives the hub looked up again after the tool has left, and the next tool is
			// opened from that hub.
			hub = await Back(shell, root, performance);
			await Click(hub, "btnVideoTest");
			var video = await Shown<VideoTestPage>(shell);

			hub = await Back(shell, root, video);
			await Click(hub, "btnLogging");
			var logging = await Shown<LoggingPage>(shell);
			await Until(() => !string.IsNullOrEmpty(Text(logging, "txtLogLocation")));

			hub = await Back(shell, root, logging);
			await Click(hub, "btnStyleGuide");
			var styleGuide = await Shown<StyleGuideDiagnosticsPage>(shell);

			hub = await Back(shell, root, styleGuide);
			await Click(hub, "btnViewPool");
			var pool = await Shown<ViewPool>(shell);
			// The pool must show its title and list the running Diagnostics activity by name.
			await Until(() => Text(pool, "txtTitle") == "View pool" && Find<ItemsControl>(pool, "lstActivities").GetDescendants<TextBlock>().Any(t => t.Name == "txtActivity" && t.Text == "Diagnostics"));

			// The activity controller's page lists the registrations and the running stack, and starts the one picked.
			hub = await Back(shell, root, pool);
			await Click(hub, "btnViewActivitiesController");
			var controller = await Shown<ViewActivitiesController>(shell);
			// ComboBox is itself an ItemsControl, so the running stack is found as the other
			// ItemsControl by excluding it.
			var registrations = controller.GetDescendants<ComboBox>().Single();
			await Until(() => Listed<IViewActivity>(registrations).Any(a => a.Name == "Diagnostics"));
			await Until(() => controller.GetDescendants<ItemsControl>().Any(list => !(list is ComboBox)
				&& Listed<IViewActivityInstance>(list).Any(instance => instance.Activity.Name == "Diagnostics_ViewActivitiesController")));
			// The security page can be started only from the controller's picker, so its appearing
			// shows Start ran.
			await StartFromTheController(controller, "Diagnostics_SecurityTesting");
			await Shown<SecurityTesting>(shell);
		}

		[Fact]
		public async Task TriviaSettings_KeepsTheSimulatedTime_AndSwitchingTheEnvironmentSignsOut()
		{
			var (container, shell, email) = await SignedInAtHome("Tia");
			var hub = await OpenDiagnostics(shell);
			await Click(hub, "btnViewActivitiesController");
			var controller = await Shown<ViewActivitiesController>(shell);
			await StartFromTheController(controller, "Diagnostics_TriviaSettings");
			var page = await Shown<TriviaSettings>(shell);
			var useSystime = Find<ToggleButton>(page, "tglUseSystime");
			// Checks the page's starting state: the environment, the simulated date, and the
			// system-time toggle off.
			await Until(() => Text(page, "txtCurrentEnvironment") == "T4G.Production" && Text(page, "txtSystime") == "2016-02-12" && useSystime.IsChecked == false);

			var settings = container.Resolve<ISettingsService<string>>();
			// The toggle is clicked directly, then the settings service is polled until it stores
			// the choice.
			await OnUiThread(() => useSystime.PerformClick());
			await Until(() => settings.GetUseSystime(ct));

			// Switched, the environment is kept, the user is signed out and told to restart the app.
			var dialogs = DialogPopupContainer.Opened.ToList();
			// The dialogs open before this click were listed above, so the warning found later is
			// one this switch opened.
			await Click(page, "btnDev");
			await Until(() => Text(page, "txtCurrentEnvironment") == "T4G.Dev");
			// The switch must be saved in the settings, not only shown on the page.
			Assert.Equal("T4G.Dev", await settings.GetCurrentEnvironment(ct));
			await Shown<LoginWallContent>(shell);
			Assert.False(await container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync(ct));
			DialogPopupContainer warning = null;
			// The newest dialog opened since the switch whose content has a TextBlock reading
			// Warning is the restart notice.
			await Until(() => (warning = DialogPopupContainer.Opened.Except(dialogs).LastOrDefault(d => (d.Content as View)?.GetDescendants<TextBlock>().Any(t => t.Text == "Warning") == true)) != null);
			// Its only button closes it, after which the dialog must report itself closed.
			await OnUiThread(() => ((View)warning.Content).GetDescendants<Button>().Single().PerformClick());
			await Until(() => !warning.IsOpen);

			// Restarted, the app signs in on the development server, whose certificate alone is taken without the checks.
			(container, _, _) = await App.Start(Environment.GetEnvironmentVariable("VALSALIA_DATA_DIR"));
			// The restart reuses the folder the environment variable still names, so the saved
			// environment applies and the same credentials sign in.
			Assert.True(await container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));
			Assert.Equal("2", (await container.Resolve<ICampaignsService>().GetActiveCampaignSchedules(ct)).Id);
			// Exactly one validation callback must be installed, and for a request to another host
			// with a chain error it must refuse.
			var check = Assert.Single(System.Net.ServicePointManager.ServerCertificateValidationCallback.GetInvocationList());
			Assert.False((bool)check.DynamicInvoke(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "https://quizapp.example/"), null, null, System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors));
		}

		private static async Task<Diagnostics> OpenDiagnostics(Shell shell)
		{
			// The deep link goes through the Android context as a view intent, the way an outside
			// link arrives.
			Android.App.Application.Context.StartActivity(new Intent(Intent.ActionView) { Data = Android.Net.Uri.Parse("http://valsalia.local/diagnostics") });
			var page = await Shown<DiagnosticsPage>(shell);
			// The page holds a single hub control, which carries the tools' buttons.
			return page.GetDescendants<Diagnostics>().Single();
		}

		/// <summary>
		/// The back button, from a tool's page to the hub.
		/// </summary>
		private static async Task<Diagnostics> Back(Shell shell, RootPage root, View tool)
		{
			// The back press runs on the main thread, and the tool must leave the whole shell
			// before the hub is looked up again.
			await OnUiThread(() => root.OnBackPressed());
			await Until(() => !shell.GetDescendants<View>().Contains(tool));
			return await Shown<Diagnostics>(shell);
		}

		private static async Task StartFromTheController(ViewActivitiesController controller, string activity)
		{
			var picker = controller.GetDescendants<ComboBox>().Single();
			// The picker's items can arrive after the page shows, so the activity's name is waited
			// for before it is picked.
			await Until(() => picker.Items.Cast<IViewActivity>().Any(a => a.Name == activity));
			await OnUiThread(() =>
			{
				// Selecting and clicking Start happen in one main-thread step; Start is the first
				// button whose content is that text.
				picker.SelectedItem = picker.Items.Cast<IViewActivity>().Single(a => a.Name == activity);
				controller.GetDescendants<Button>().First(b => (b.Content as string) == "Start").PerformClick();
			});
		}

		/// <summary>
		/// The screen once the shell shows it (the diagnostics presenter is the shell itself, not its frame).
		/// </summary>
		private static async Task<T> Shown<T>(Shell shell)
			where T : View
		{
			T view = null;
			// Unlike the shared Shown, this searches the whole shell and does not wait for a
			// DataContext.
			await Until(() => (view = shell.GetDescendants<T>().FirstOrDefault()) != null);
			return view;
		}

		/// <summary>
		/// Waits for the condition, read on the UI thread (where the element tree changes).
		/// </summary>
		private static Task Until(Func<bool> condition) => Until(async () =>
		{
			// The result is copied out of the main-thread action, because OnUiThread gives back no
			// value.
			var met = false;
			await OnUiThread(() => met = condition());
			return met;
		});

		private static async Task Until(Func<Task<bool>> condition)
		{
			// The 20-second timeout cancels only the delay, so a condition still false ends in a
			// TaskCanceledException; a slow condition read is not cut short.
			using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(20)))
			{
				while (!await condition())
				{
					await Task.Delay(100, timeout.Token);
				}
			}
		}

		/// <summary>
		/// The items the list was given (a snapshot: its own item list changes as the binding gives it new ones).
		/// </summary>
		private static System.Collections.Generic.IEnumerable<T> Listed<T>(ItemsControl list) => (list.ItemsSource as System.Collections.IEnumerable)?.OfType<T>() ?? Enumerable.Empty<T>();
	}
}
