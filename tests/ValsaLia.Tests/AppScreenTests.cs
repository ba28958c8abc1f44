/*
 * Drives the app's screens end to end through the one shell the process shares. Each test starts
 * the app with App.Start and waits for a screen type to appear among the frame's descendants. It
 * then clicks named buttons and fills fields on the main thread, and polls until the element tree
 * or the server reflects the action. The helpers at the end are the toolkit: Until polls a
 * condition, Shown, Ours and Find locate elements by type and name, and Click and OnUiThread run
 * work on the main thread. Apps started earlier can leave screens in the shell, so helpers filter
 * by container or skip a known view.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using ConnectivityManager = Android.Net.ConnectivityManager;
using Android.Views;
using ApplicationFramework.Services;
using Uno.UI.Extensions;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using ValsaLia.Presentation.Layout;
using ValsaLia.Views;
using ValsaLia.Views.Content.About;
using ValsaLia.Views.Content.Contest;
using ValsaLia.Views.Content.Login;
using ValsaLia.Views.Content.OfflineMode;
using ValsaLia.Views.Content.Settings;
using ValsaLia.Views.Content.Tutorial;
using ValsaLia.Views.Content.Update;
using ValsaLia.Views.Layouting;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The app's own screens through the shell: the tutorial, the update and device blocks with their store link, and
	/// the settings, about, account and change-password pages of a signed-in user, and the offline screen.
	/// </summary>
	[Collection("server")]
	public class AppScreenTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// Never cancels; every wait gets its timeout from Until instead.
		/// </summary>
		private static readonly CancellationToken ct = CancellationToken.None;

		[Fact]
		public async Task Tutorial_AtFirstStart_StepsToItsLastPageAndCloses_AndDoesNotShowOnTheNextStart()
		{
			// The same data folder is reused by the second start below, so what the first start
			// recorded about the tutorial is what keeps it hidden then.
			var dataDir = App.NewDataDir();
			var (_, shell, _) = await App.Start(dataDir);

			var tutorial = await Shown<TutorialContent>(shell);
			// The page index counts from zero: three Next clicks step it 0, 1, 2, 3, and on the
			// last page Next collapses so only Close is left.
			await Until(() => Text(tutorial, "txtPageIndex") == "0");
			foreach (var page in new[] { "1", "2", "3" })
			{
				await Click(tutorial, "btnNext");
				await Until(() => Text(tutorial, "txtPageIndex") == page);
			}
			await Until(() => Find<Button>(tutorial, "btnNext").Visibility == Visibility.Collapsed);
			await Click(tutorial, "btnClose");

			// Closed, the tutorial gives way to the home, whose sign-in gate shows the login wall.
			var wall = await Shown<LoginWallContent>(shell);
			// The wall showing does not prove the tutorial has left the frame, so its removal is
			// polled as a separate step.
			await Until(() => !shell.NavigationFrame.GetDescendants<TutorialContent>().Any());

			await App.Start(dataDir);
			// The first start's wall may still be in the shell, so it is excluded and only a wall
			// from the second start counts.
			await Shown<LoginWallContent>(shell, except: wall);
			Assert.Empty(shell.NavigationFrame.GetDescendants<TutorialContent>());
		}

		[Fact]
		public async Task Offline_AtTheStart_ShowsTheOfflineScreen_UntilRetriedWithTheNetworkBack_ThenTheLoginWall()
		{
			var dataDir = App.NewDataDir();
			var (container, _, _) = await App.Start(dataDir);
			// This start on the shared folder only marks the tutorial done, so the offline start
			// below does not open on the tutorial first.
			await container.Resolve<ISettingsService<string>>().SetIsTutorialCompleted(ct, true);
			// The connection flag is static and process-wide, so it is restored in finally or
			// every later test would start offline.
			ConnectivityManager.SetHostConnected(false);
			try
			{
				var (_, shell, _) = await App.Start(dataDir);
				var offline = await Shown<OfflineModeContent>(shell);
				await Click(offline, "btnRetry");
				// The retry while still offline gets a second to act, after which the very same
				// offline view must still be in the frame.
				await Task.Delay(TimeSpan.FromSeconds(1));
				Assert.Contains(offline, shell.NavigationFrame.GetDescendants<OfflineModeContent>());

				ConnectivityManager.SetHostConnected(true);
				await Click(offline, "btnRetry");
				await Shown<LoginWallContent>(shell);
				// The offline view is checked gone by reference, not by type, since another
				// start's offline screen could still be present.
				await Until(() => !shell.NavigationFrame.GetDescendants<OfflineModeContent>().Contains(offline));
			}
			finally
			{
				ConnectivityManager.SetHostConnected(true);
			}
		}

		[Fact]
		public Task UpdateRequired_OnAnOutdatedPhone_OpensTheStorePage() => OpensTheStorePage<UpdateRequired>("OutdatedPhone");

		[Fact]
		public Task DeviceNotSupported_OnAnUnsupportedPhone_OpensTheStorePage() => OpensTheStorePage<DeviceNotSupported>("UnsupportedPhone");

		[Fact]
		public async Task Settings_ShowsTheCurrentUser_AndSigningOutReturnsToTheLoginWall_WhereLoggingInAgainBringsBackThePlayTab()
		{
			var (container, shell, email) = await SignedInAtHome("Sue");
			// The current home's view model is kept so the home shown after logging in again can
			// be told apart by its different DataContext.
			var home = (await Ours<MainContent>(shell, container)).DataContext;

			var settings = await FromMenu<SettingsContent>(shell, container, "btnToSettings");
			await Until(() => Text(settings, "txtUserName") == "Sue" && Text(settings, "txtUserEmail") == email);
			await Click(settings, "btnSignOut");

			var wall = await Shown<LoginWallContent>(shell);
			// Signing out must also clear the state the authentication service reports, not only
			// change the screen.
			Assert.False(await container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync(ct));

			// Logged in again.
			await Click(wall, "btnLogin");
			var login = await Shown<LoginContent>(shell);
			await OnUiThread(() =>
			{
				// The fields are set on the main thread, where the element tree lives; the
				// password is the one SignedInAtHome registered.
				Find<TextBox>(login, "txtEmail").Text = email;
				Find<PasswordBox>(login, "txtPassword").Password = "secret";
			});
			await Click(login, "btnLogin");

			// A new home shows the next round, and its countdown goes down.
			string Countdown(MainContent view) => view.GetDescendants<TextBlock>().FirstOrDefault(t => t.Name == "txtNextContestCountdown" && t.Text?.StartsWith("Next round in 00:") == true)?.Text;
			// Countdown gives the label's text only once it has the countdown prefix, so null
			// means not shown yet; the new home is any MainContent whose DataContext is not the
			// old one.
			MainContent main = null;
			await Until(() => (main = shell.NavigationFrame.GetDescendants<MainContent>().FirstOrDefault(v => v.DataContext != home && Countdown(v) != null)) != null);
			var first = Countdown(main);
			// A change within five seconds shows the countdown is ticking, not just drawn once.
			await Until(() => Countdown(main) != first, TimeSpan.FromSeconds(5));
		}

		[Fact]
		public async Task About_FromSettings_ShowsTheAppVersion()
		{
			var (container, shell, _) = await SignedInAtHome("Abe");

			var settings = await FromMenu<SettingsContent>(shell, container, "btnToSettings");
			await Click(settings, "btnAbout");

			var about = await Shown<AboutContent>(shell);
			// The expected text is the version of the assembly holding EnvironmentServiceEx with
			// all four parts, for example 1.2.3.4.
			var version = typeof(EnvironmentServiceEx).Assembly.GetName().Version.ToString(4);
			await Until(() => Text(about, "txtVersion") == version);
		}

		[Fact]
		public async Task Account_ShowsTheUser_AndSavesAnEditedFieldToTheServer()
		{
			var (container, shell, email) = await SignedInAtHome("Ann");

			var account = await FromMenu<AccountContent>(shell, container, "btnToAccount");
			// The city checks that the whole registered profile was loaded into the page, not only
			// the name and email.
			await Until(() => Text(account, "txtUserName") == "Ann" && Text(account, "txtEmail") == email && Text(account, "txtCity") == "Montreal");
			await OnUiThread(() => Find<TextBox>(account, "txtCity").Text = "Quebec");
			await Click(account, "btnSave");

			// Saved, the account page completes and leaves the shell.
			await Until(() => !shell.NavigationFrame.GetDescendants<AccountContent>().Any());
			// The edit is read back from the server by the signed-in user's id, which shows the
			// save reached the server.
			var userId = await container.Resolve<IAuthenticationService>().GetAndObserveCurrentUserId().FirstAsync(ct);
			var onServer = await container.Resolve<ITriviaClient>().GetUserDetails(ct, userId);
			Assert.Equal("Quebec", onServer.City);
			Assert.Equal("Ann", onServer.Name);
		}

		[Fact]
		public async Task ChangePassword_FromTheAccount_TakesTheNewPasswordForTheNextLogIn()
		{
			var (container, shell, email) = await SignedInAtHome("Cal");

			var account = await FromMenu<AccountContent>(shell, container, "btnToAccount");
			await Until(() => Find<Button>(account, "btnChangePassword").Visibility == Visibility.Visible);
			await Click(account, "btnChangePassword");
			var changePassword = await Shown<ChangePasswordContent>(shell);
			await OnUiThread(() =>
			{
				Find<PasswordBox>(changePassword, "txtNewPassword").Password = "brand-new";
				Find<PasswordBox>(changePassword, "txtRetypeNewPassword").Password = "brand-new";
			});
			await Click(changePassword, "btnChangePassword");

			// Changed, the page goes back to the account.
			await Until(() => !shell.NavigationFrame.GetDescendants<ChangePasswordContent>().Any());
			// Logging in directly through the client with the new password shows the server stored
			// it.
			var auth = await container.Resolve<ITriviaClient>().LoginUser(ct, email, "brand-new");
			Assert.Equal(email, auth.User.Email);

			// Refused by the server (the session has ended there), the change shows the server's error and the page stays.
			await container.Resolve<ITriviaClient>().LogoutUser(ct);
			// After the first change the account page is shown again, so its button can open the
			// change page a second time.
			await Click(account, "btnChangePassword");
			changePassword = await Shown<ChangePasswordContent>(shell);
			await OnUiThread(() =>
			{
				Find<PasswordBox>(changePassword, "txtNewPassword").Password = "newer-still";
				Find<PasswordBox>(changePassword, "txtRetypeNewPassword").Password = "newer-still";
			});
			await Click(changePassword, "btnChangePassword");
			// The text compared is the server's own error message, which the page shows unchanged.
			await Until(() => Text(changePassword, "txtServerError") == "unknown or ended access token");
			Assert.Contains(changePassword, shell.NavigationFrame.GetDescendants<ChangePasswordContent>());
		}

		private static async Task OpensTheStorePage<TScreen>(string model)
			where TScreen : View
		{
			// Build.Model is static, so the phone model set here decides which block screen this
			// start shows. It is reset to the generic model in finally so later tests are not
			// affected.
			Android.OS.Build.Model = model;
			try
			{
				var (_, shell, _) = await App.Start();

				var screen = await Shown<TScreen>(shell);
				// Intents handed out by earlier tests stay in the same list, so only those after
				// this count are searched.
				var handed = Activity.HandedToOtherApps.Count;
				await Click(screen, "btnUpdate");

				var store = new Uri("market://details?id=com.valsalia");
				// Matches a view intent whose data, parsed as a Uri, equals the store page.
				await Until(() => Activity.HandedToOtherApps.Skip(handed).Any(intent => intent.Action == Intent.ActionView && new Uri(intent.Data.ToString()) == store));
			}
			finally
			{
				Android.OS.Build.Model = "Generic";
			}
		}

		/// <summary>
		/// A new email user with a complete profile, signed in, past the tutorial, on the home screen.
		/// </summary>
		internal static async Task<(Container Container, Shell Shell, string Email)> SignedInAtHome(string name)
		{
			Shell shell;
			var dataDir = App.NewDataDir();
			// This first start registers, signs in and marks the tutorial done through the
			// services only. The second start on the same folder then opens straight on the home.
			var (container, _, _) = await App.Start(dataDir);
			// A fresh GUID keeps the user new on the server the class's tests share: a lowercased
			// name, a dot, 32 hex digits, then the domain.
			var email = $"{name.ToLowerInvariant()}.{Guid.NewGuid():N}@example.com";
			// Every profile field is filled, which makes the profile complete; the account test
			// later reads the city back.
			var user = new UserDetails
			{
				Name = name,
				Email = email,
				Gender = GenderType.Female,
				Birthdate = new DateTimeOffset(1990, 5, 17, 0, 0, 0, TimeSpan.Zero),
				Address = "12 Main Street",
				PostalCode = "H2X 1Y4",
				Country = Client.Constants.Geography.Countries[0],
				Province = "QC",
				City = "Montreal",
				PhoneNumber = "5145550123",
				MaritalStatus = MaritalStatusType.Single,
				Employment = EmploymentType.Student,
			};
			// Both setup calls return a bool, and asserting it makes a failed setup stop here
			// rather than in a later 20-second wait.
			Assert.True(await container.Resolve<IUserService>().RegisterByEmail(ct, user, "secret"));
			Assert.True(await container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));
			await container.Resolve<ISettingsService<string>>().SetIsTutorialCompleted(ct, true);

			// Started again, the app shows the home.
			(container, shell, _) = await App.Start(dataDir);
			// Ours rather than Shown, because the first start's home may still be in the shell and
			// only this container's home counts.
			await Ours<MainContent>(shell, container);
			return (container, shell, email);
		}

		/// <summary>
		/// Opens the side menu of the home, picks an entry and gives the screen it shows.
		/// </summary>
		internal static async Task<T> FromMenu<T>(Shell shell, Container container, string entry)
			where T : View
		{
			await OpenMenuEntry(shell, container, entry);
			return await Shown<T>(shell);
		}

		/// <summary>
		/// Opens the side menu of the home, as a user sees it open, and picks an entry.
		/// </summary>
		internal static async Task OpenMenuEntry(Shell shell, Container container, string entry)
		{
			// The app's own menu once its view model is bound (until then it holds the shell's): apps started earlier in
			// this process may still show theirs in the one shell.
			MenuPresenter menu = null;
			await Until(() => (menu = shell.NavigationFrame.GetDescendants<MenuPresenter>().FirstOrDefault(m => (m.DataContext as MenuPresenterViewModel)?.ServiceLocator == container)) != null);
			var panel = Find<StackPanel>(menu, "menu");
			// The panel must first be seen closed, so that the toggle below opens it rather than
			// closing it.
			await Until(() => panel.Visibility == Visibility.Collapsed);
			await Click(menu, "btnToggleMenu");
			// An entry is clicked only once the panel is visible.
			await Until(() => panel.Visibility == Visibility.Visible);
			await Click(menu, entry);
		}

		/// <summary>
		/// The screen of that type that the app of this container shows (apps started earlier in the process may still
		/// show theirs in the one shell).
		/// </summary>
		internal static async Task<T> Ours<T>(Shell shell, Container container)
			where T : View
		{
			T view = null;
			// A view belongs to this app when its DataContext is a ViewModelBase whose
			// ServiceLocator is this container; any other view never matches.
			await Until(() => (view = shell.NavigationFrame.GetDescendants<T>().FirstOrDefault(v => ((v as Windows.UI.Xaml.FrameworkElement)?.DataContext as velneNex.Umbrella.Presentation.Light.ViewModelBase)?.ServiceLocator == container)) != null);
			return view;
		}

		internal static async Task<T> Shown<T>(Shell shell, View except = null, TimeSpan? within = null)
			where T : View
		{
			T view = null;
			// A view counts as shown only once it has a DataContext, meaning its view model is
			// bound; except skips one known instance, such as the wall from an earlier start.
			await Until(() => (view = shell.NavigationFrame.GetDescendants<T>().FirstOrDefault(v => v != except)) != null && (view as Windows.UI.Xaml.FrameworkElement)?.DataContext != null, within);
			return view;
		}

		internal static async Task Until(Func<bool> condition, TimeSpan? within = null)
		{
			// The timeout cancels only the delay, so a condition still false after 20 seconds (or
			// after within) ends in a TaskCanceledException from Task.Delay. The condition is read
			// on the calling thread, not on the main thread.
			using (var timeout = new CancellationTokenSource(within ?? TimeSpan.FromSeconds(20)))
			{
				while (!condition())
				{
					await Task.Delay(100, timeout.Token);
				}
			}
		}

		/// <summary>
		/// Single throws when no element or more than one has the name, so a renamed or duplicated
		/// name fails the test at once.
		/// </summary>
		internal static T Find<T>(View view, string name)
			where T : FrameworkElement => view.GetDescendants<T>().Single(element => element.Name == name);

		internal static string Text(View view, string name)
		{
			var element = view.GetDescendants<FrameworkElement>().Single(e => e.Name == name);
			// Gives a TextBlock's or a TextBox's text; any other element gives null.
			return (element as TextBlock)?.Text ?? (element as TextBox)?.Text;
		}

		/// <summary>
		/// The click runs on the main thread, and the task ends once the dispatcher has run it.
		/// </summary>
		internal static Task Click(View view, string name) => OnUiThread(() => Find<Button>(view, name).PerformClick());

		internal static Task OnUiThread(Action action) => CoreDispatcher.Main.RunAsync(CoreDispatcherPriority.Normal, () => action());
	}
}
