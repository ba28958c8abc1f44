/*
 * Starts the app through App.Start on a data directory and checks where startup and the Android
 * entry points lead: the tutorial, the login wall or home according to what the directory already
 * holds, a block screen chosen by the device model, notifications posted through
 * EventAlarmReceiver, a diagnostics deep link and the install-referrer broadcast. A restart on the
 * same directory carries settings and sign-in over from the step before it. Build.Model and the
 * notification and alarm managers are static, and xUnit runs the "server" collection's tests one
 * after another, so tests of this collection do not change them at the same time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using LocalyticsXamarin.Android;
using Microsoft.Practices.ServiceLocation;
using Umbrella.Services.Android.Navigation;
using Uno.UI.Extensions;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using ValsaLia.Services;
using ValsaLia.Views;
using ValsaLia.Views.Content.Contest;
using ValsaLia.Views.Content.Login;
using ValsaLia.Views.Content.Tutorial;
using ValsaLia.Views.Content.Update;
using ValsaLia.Views.Pages.Diagnostics;
using ValsaLia.Views.Pages.Root;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using Windows.UI.Core;
using Xunit;
using static ValsaLia.Tests.AppScreenTests;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The app started as the host starts it: the application's OnCreate, then the launcher activity on the main looper.
	/// </summary>
	[Collection("server")]
	public class AppStartTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		[Fact]
		public async Task Start_LeavesTheSplashForTheTutorial_ThenTheLoginWall_ThenTheHomeOfASignedInUser()
		{
			// A fresh directory per test keeps other tests' settings and sign-in from deciding
			// where startup lands. Each restart below reuses it.
			var dataDir = App.NewDataDir();
			var (container, shell, root) = await App.Start(dataDir);
			await Shown<TutorialContent>(shell);
			await Until(() => !root.Window.Flags.HasFlag(WindowManagerFlags.Fullscreen));
			Assert.Equal(Android.Content.PM.ScreenOrientation.Portrait, root.RequestedOrientation);
			Assert.Equal(Windows.UI.Xaml.Visibility.Collapsed, shell.GetDescendants<Windows.UI.Xaml.Controls.Grid>().Single(g => g.Name == "extendedSplashscreen").Visibility);

			// The flag is written to the settings of the current start's directory. The restart on
			// that directory must then skip the tutorial for the login wall.
			await container.Resolve<ISettingsService<string>>().SetIsTutorialCompleted(ct, true);
			(container, shell, _) = await App.Start(dataDir);
			await Shown<LoginWallContent>(shell);

			await SignUpAndSignIn(container, "Hope");
			(_, shell, _) = await App.Start(dataDir);
			await Shown<MainContent>(shell);
		}

		[Theory]
		[InlineData("OutdatedPhone", typeof(UpdateRequired))]
		[InlineData("UnsupportedPhone", typeof(DeviceNotSupported))]
		public async Task Start_OnAPhoneTheServerNoLongerServes_ShowsItsBlock(string model, Type screen)
		{
			// Build.Model is static and read at startup, so it is set before App.Start. The
			// finally block restores "Generic" for later tests even when the wait fails.
			Android.OS.Build.Model = model;
			try
			{
				var (_, shell, _) = await App.Start(App.NewDataDir());
				await Until(() => shell.NavigationFrame.GetDescendants<View>().Any(screen.IsInstanceOfType));
			}
			finally
			{
				Android.OS.Build.Model = "Generic";
			}
		}

		[Fact]
		public async Task Reminders_SetForTheNextRound_PostTheirNotificationsInTheBackground_AsDoesTheWinnerAnnouncement()
		{
			var (container, _, root) = await App.Start(App.NewDataDir());
			await SignUpAndSignIn(container, "Ivy");
			await OnUiThread(() => root.MoveTaskToBack(true));
			await OnUiThread(() => { });
			var notifications = NotificationManager.Device;
			var alarms = (AlarmManager)Android.App.Application.Context.GetSystemService(Context.AlarmService);
			var campaign = await container.Resolve<ICampaignsService>().GetActiveCampaignSchedules(ct);

			var reminders = container.Resolve<IReminderService>();
			// This picks the earliest event whose publish time is still more than 30 minutes away.
			// An event 40 minutes away qualifies; one 20 minutes away does not.
			var next = campaign.Events.Where(e => e.PublishAt.AddMinutes(-30) > DateTimeOffset.Now).OrderBy(e => e.PublishAt).First();
			await reminders.SetEventReminders(ct, next);
			// Only alarms addressed to EventAlarmReceiver are kept. Their intents are copied into
			// a list so they can still be delivered after the reminders are cancelled.
			var set = alarms.Scheduled.Where(alarm => alarm.Intent.Component == typeof(EventAlarmReceiver)).Select(alarm => alarm.Intent).ToList();
			Assert.Equal(new[] { "reminder_contest", "time_for_play" }, set.Select(intent => intent.Action).OrderBy(action => action));

			// Their time come, the alarm manager hands each to the receiver, whose service posts its notification.
			await reminders.CancelReminders(ct);
			foreach (var intent in set)
			{
				// Each captured intent goes straight to a new receiver's OnReceive with the
				// application context, as the alarm manager would deliver it.
				new EventAlarmReceiver().OnReceive(Android.App.Application.Context, intent);
			}
			await Until(() => notifications.Posted.TryGetValue(42, out var now) && now.Title == "The round has started"
				&& notifications.Posted.TryGetValue(1337, out var soon) && soon.Title == "Time to play");

			// The winner announcement needs no alarm: an intent with that action, addressed to the
			// receiver, is delivered the same way.
			new EventAlarmReceiver().OnReceive(Android.App.Application.Context, new Intent(Android.App.Application.Context, typeof(EventAlarmReceiver)).SetAction("winner_announcement"));
			await Until(() => notifications.Posted.TryGetValue(2832, out var winner) && winner.Title == "And the winner is…");
		}

		[Fact]
		public async Task DeepLink_OpensDiagnostics()
		{
			var (_, shell, _) = await App.Start(App.NewDataDir());
			await Shown<TutorialContent>(shell);

			Android.App.Application.Context.StartActivity(new Intent(Intent.ActionView) { Data = Android.Net.Uri.Parse("http://valsalia.local/diagnostics") });
			await Shown<DiagnosticsPage>(shell);
		}

		[Fact]
		public async Task ReferralBroadcast_IntegratesLocalytics()
		{
			await App.Start(App.NewDataDir());
			Localytics.Integrate(null, null);

			Android.App.Application.Context.SendBroadcast(new Intent("com.android.vending.INSTALL_REFERRER"));
			await Until(() => Localytics.AppKey == "YOUR_LOCALYTICS_APP_KEY");
		}

		internal static async Task SignUpAndSignIn(Container container, string name)
		{
			// The email is the lowercased name plus a GUID in its 32-digit "N" format, such as
			// "hope.<32 hex digits>@example.com". This way every call registers a new account on
			// the shared server.
			var email = $"{name.ToLowerInvariant()}.{Guid.NewGuid():N}@example.com";
			Assert.True(await container.Resolve<IUserService>().RegisterByEmail(ct, new UserDetails { Name = name, Email = email, Country = Country.Unspecified }, "secret"));
			Assert.True(await container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));
		}
	}
}
