using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Umbrella.Services.Android.Navigation;
using Umbrella.Views.Shared.Android.Messaging;
using Uno.UI.Extensions;
using ValsaLia.Business.Contracts;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using ValsaLia.Views.Content.Contest;
using ValsaLia.Views.Content.Login;
using ValsaLia.Views.Controls;
using ValsaLia.Views.Pages.Root;
using ValsaLia.Views.Templates;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Xunit;
using static ValsaLia.Tests.AppScreenTests;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The home of a signed-in user from the app's start: the play tab, the previous contest tab and its leaderboard, and
	/// a round that starts at its time, through its screen.
	/// </summary>
	[Collection("server")]
	public class HomeAndRoundTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		[Fact]
		public async Task PlayTab_ShowsTheRewardTheCountdownAndTheRoundsOfTheCampaign_AndOpensTheClues()
		{
			var (container, shell, _) = await SignedInAtHome("Pia");
			var play = await Ours<MainContent>(shell, container);

			await Until(() => play.GetDescendants<TextBlock>().Any(t => t.Name == "txtReward" && t.Text == "$100,000"));
			await Until(() => Named<TextBlock>(play, "txtNextContestCountdown")?.Text?.StartsWith("Next round in 00:") == true);
			await Until(() => Named<CampaignScheduleControl>(play, "schedule")?.GetDescendants<Button>().Any() == true);

			var handed = Activity.HandedToOtherApps.Count;
			await OnUiThread(() => Named<Button>(play, "btnShowClues").PerformClick());
			await Until(() => Activity.HandedToOtherApps.Skip(handed).Any(intent => intent.Action == Intent.ActionView));
		}

		[Fact]
		public async Task PreviousContestTab_ShowsTheWinner_OpensTheLeaderboardAndTheWinnersVideo()
		{
			var (container, shell, _) = await SignedInAtHome("Pat");
			var main = await Ours<MainContent>(shell, container);
			await OnUiThread(() => Find<RadioButton>(main, "radPreviousContest").IsChecked = true);
			await Until(() => Named<TextBlock>(main, "txtWinner")?.Text == "Jamie Winner");

			var handed = Activity.HandedToOtherApps.Count;
			await OnUiThread(() => Named<Button>(main, "btnWinnerVideo").PerformClick());
			await Until(() => Activity.HandedToOtherApps.Skip(handed).Any(intent => intent.Data?.ToString() == "https://quizapp.example/videos/winner.mp4"));

			await OnUiThread(() => Named<Button>(main, "btnLeaderboard").PerformClick());
			var leaderboard = await Shown<LeaderboardContent>(shell);
			await Until(() => leaderboard.GetDescendants<UserProfileTemplate>().Count() >= 3);
		}

		[Fact]
		public async Task Round_StartsAtItsTime_TakesTheAnswersOnItsScreen_AndLeavesOnlyWhenBackIsConfirmed()
		{
			var answers = new[] { ("What is the capital of Canada?", "Ottawa"), ("How many provinces does Canada have?", "10"), ("Which leaf is on Canada's flag?", "Maple") }.ToDictionary(p => p.Item1, p => p.Item2);
			var (container, shell, email) = await SignedInAtHome("Ray");
			var root = await container.Resolve<IActivityTracker>().ObserveCreated().OfType<RootPage>().FirstAsync();
			// The round's screen is the one the app's own controller shows on top of its stack, once it is laid out.
			var controller = container.Resolve<IViewActivitiesController>();
			ContestSequenceContent round = null;
			await Until(() => (round = controller.GetAndObserveStack().FirstAsync().Wait().Visibles.LastOrDefault()?.View?.View as ContestSequenceContent) != null, TimeSpan.FromMinutes(1));
			await Until(() => Find<ItemsControl>(round, "lstPrerollInstructions").GetDescendants<TextBlock>().Any(t => t.Text == "Get ready: the round starts soon."));

			// Back during the round asks first; cancelled, the round goes on.
			await Back(root, "Cancel");
			Assert.Contains(round, shell.NavigationFrame.GetDescendants<ContestSequenceContent>());

			// The video ends, then each question is answered with its right choice, as its screen shows it.
			var answered = 0;
			await Until(() =>
			{
				OnUiThread(() =>
				{
					var video = Find<ToggleButton>(round, "tglVideoStarted");
					if (video.IsChecked == true)
					{
						video.IsChecked = false;
					}
					var question = Text(round, "txtQuestion");
					var choice = Find<ItemsControl>(round, "lstAnswers").GetDescendants<Button>().FirstOrDefault(button => question != null && answers.TryGetValue(question, out var right) && (string)button.Content == right);
					if (choice != null)
					{
						choice.PerformClick();
						answers.Remove(question);
						answered++;
					}
				}).Wait();
				return answered == 3 && Text(round, "txtConfirmationState") == "Your answers are in.";
			}, TimeSpan.FromMinutes(2));

			// Confirmed, Back leaves the round; the answers stand on the leaderboard.
			await Back(root, "Leave");
			await Until(() => !shell.NavigationFrame.GetDescendants<ContestSequenceContent>().Contains(round));
			var campaign = await container.Resolve<ICampaignsService>().GetActiveCampaignSchedules(ct);
			var me = (await container.Resolve<ICampaignsService>().GetLeaderboard(ct, campaign.Id)).Single(item => item.IsCurrentUser);
			Assert.Equal(30, me.Score);

			// The next round, brought near by the server's clock, is left in its preroll: the app goes on to the one after.
			var contests = container.Resolve<IContestService>();
			var next = await contests.GetAndObserveNextContest().Where(contest => contest?.Event?.Id == "202").FirstAsync().Timeout(TimeSpan.FromSeconds(20));
			TriviaServer.ServerState.ClockOffset = next.StartDate.Value.AddSeconds(-15) - DateTimeOffset.UtcNow;
			try
			{
				await contests.SynchronizeTime(ct);
				await Until(() => (round = controller.GetAndObserveStack().FirstAsync().Wait().Visibles.LastOrDefault()?.View?.View as ContestSequenceContent) != null, TimeSpan.FromSeconds(30));
				await Back(root, "Leave");
				await contests.GetAndObserveNextContest().Where(contest => contest?.Event?.Id == "203").FirstAsync().Timeout(TimeSpan.FromSeconds(20));
			}
			finally
			{
				TriviaServer.ServerState.ClockOffset = TimeSpan.Zero;
			}
		}

		[Fact]
		public async Task BackFromTheBackground_TheAppTakesTheServerTimeAgain_AndAfterALongSuspensionStartsTheCampaignOver()
		{
			var (container, _, _) = await SignedInAtHome("Sam");
			var root = await container.Resolve<IActivityTracker>().ObserveCreated().OfType<RootPage>().FirstAsync();
			// Its home up, the app knows the next round and has set its clock by the server's for it.
			await container.Resolve<IContestService>().GetAndObserveNextContest().Where(contest => contest != null).FirstAsync();
			var clock = await container.Resolve<ISchedulerProvider>().GetTimeScheduler(ct, (Event)null);
			await OnUiThread(() => root.MoveTaskToBack(true));
			TriviaServer.ServerState.ClockOffset = TimeSpan.FromHours(-1);
			try
			{
				// In the background long enough to be deactivated, the app keeps its clock; back through its deep link, it
				// takes the server's again.
				await Task.Delay(TimeSpan.FromSeconds(2));
				Assert.True(clock.Now > DateTimeOffset.UtcNow.AddMinutes(-1));
				Application.Context.StartActivity(new Intent(Intent.ActionView) { Data = Android.Net.Uri.Parse("http://valsalia.local/diagnostics") });
				await Until(() => clock.Now < DateTimeOffset.UtcNow.AddMinutes(-59));
			}
			finally
			{
				TriviaServer.ServerState.ClockOffset = TimeSpan.Zero;
			}

			// After a suspension of over ten minutes (a gap the machine's clock alone measures), it also starts the
			// campaign over: its rounds end, then the next one is known again.
			var contests = container.Resolve<IContestService>();
			var next = new System.Collections.Concurrent.ConcurrentQueue<ContestEntry>();
			using (contests.GetAndObserveNextContest().Subscribe(next.Enqueue))
			{
				await contests.SynchronizeCampaign(ct);
				await Until(() => next.SkipWhile(contest => contest != null).Any(contest => contest != null));

				// Then it keeps to it: the same campaign registered again by the home is no change, so it is not started
				// over and over.
				await Task.Delay(TimeSpan.FromSeconds(3));
				var settled = next.Count;
				await Task.Delay(TimeSpan.FromSeconds(2));
				Assert.Equal(settled, next.Count);
			}
		}

		/// <summary>
		/// The first element of that name under the view (the home's header and tabs repeat some), or null.
		/// </summary>
		private static T Named<T>(View view, string name)
			where T : Windows.UI.Xaml.FrameworkElement => view.GetDescendants<T>().FirstOrDefault(element => element.Name == name);

		/// <summary>
		/// Presses the back button and answers the confirmation with the button of that text.
		/// </summary>
		private static async Task Back(RootPage root, string answer)
		{
			await OnUiThread(() => root.OnBackPressed());
			DialogPopupContainer dialog = null;
			await Until(() => (dialog = DialogPopupContainer.Opened.LastOrDefault(d => d.IsOpen && (d.Content as View)?.GetDescendants<TextBlock>().Any(t => t.Text == "Leave the round?") == true)) != null);
			await OnUiThread(() => ((View)dialog.Content).GetDescendants<Button>().Single(button => (string)button.Content == answer).PerformClick());
			await Until(() => !dialog.IsOpen);
		}
	}

	/// <summary>
	/// Storage refused: the round cannot be downloaded. Its own server, so that its first round is as near as the clock
	/// offset makes it.
	/// </summary>
	[Collection("server")]
	public class StorageRefusedTests : IClassFixture<ServerFixture>
	{
		[Fact]
		public async Task StorageRefused_AndItsMessageLeftOpenPastTheRound_OneMessageStays_ThenOkSignsOut()
		{
			Environment.SetEnvironmentVariable("VALSALIA_DENIED_PERMISSIONS", Android.Manifest.Permission.WriteExternalStorage);
			// The first round, 45 s after the server's start, comes 10 s from now.
			TriviaServer.ServerState.ClockOffset = TimeSpan.FromSeconds(35);
			try
			{
				var (container, shell, _) = await SignedInAtHome("Sol");
				var root = await container.Resolve<IActivityTracker>().ObserveCreated().OfType<RootPage>().FirstAsync();
				var storage = new System.Collections.Concurrent.ConcurrentDictionary<DialogPopupContainer, bool>();
				void Track(object sender, EventArgs e)
				{
					if (sender is DialogPopupContainer { IsOpen: true } dialog && dialog.Owner == root && (dialog.Content as View)?.GetDescendants<TextBlock>().Any(t => t.Text == "Storage") == true)
					{
						storage[dialog] = true;
					}
				}
				DialogPopupContainer.OpenedChanged += Track;
				try
				{
					foreach (var open in DialogPopupContainer.Opened)
					{
						Track(open, EventArgs.Empty);
					}
					await Until(() => storage.Keys.Any(d => d.IsOpen));

					// Past the round's time, its message closes with it and the next round's alone stays open.
					await Task.Delay(TimeSpan.FromSeconds(20));
					var opened = storage.Keys.ToList();
					Assert.InRange(opened.Count, 1, 2);
					var last = Assert.Single(opened, d => d.IsOpen);

					await OnUiThread(() => ((View)last.Content).GetDescendants<Button>().Single().PerformClick());
					await Shown<LoginWallContent>(shell);
					Assert.False(await container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync());
				}
				finally
				{
					DialogPopupContainer.OpenedChanged -= Track;
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("VALSALIA_DENIED_PERMISSIONS", null);
				TriviaServer.ServerState.ClockOffset = TimeSpan.Zero;
			}
		}
	}
}
