/*
 * Exercises the services App.Create registers, against the collection's server: sign-up and
 * account edits, campaigns and leaderboards, the server-synced time scheduler, reminders set as
 * alarms, and a full contest round answered through the contest sequence. Tests that change the
 * device model or start the app build containers of their own. TimeSchedulerTests checks the time
 * scheduler alone, with no server.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The business jobs, through the services as the business module registers them, against the stand-in server.
	/// </summary>
	[Collection("server")]
	public class BusinessTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		/// <summary>
		/// xUnit constructs the class again for each test, so each test gets a new container and
		/// signed-in state does not cross tests.
		/// </summary>
		private readonly Container _container = App.Create();

		private T Get<T>() => _container.Resolve<T>();

		/// <summary>
		/// Registers a user whose email is made unique by a GUID, then signs in with the same
		/// password and returns the details sent. Either step failing fails the test.
		/// </summary>
		private async Task<UserDetails> SignUpAndSignIn(string password = "secret")
		{
			var user = new UserDetails
			{
				Name = "Bea Player",
				Email = $"bea.{Guid.NewGuid():N}@example.com",
				Gender = GenderType.Female,
				Birthdate = new DateTimeOffset(1985, 7, 1, 0, 0, 0, TimeSpan.Zero),
				Country = new Country { Id = 1, Name = "Canada" },
				City = "Quebec",
			};
			Assert.True(await Get<IUserService>().RegisterByEmail(ct, user, password));
			Assert.True(await Get<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, user.Email, password));
			return user;
		}

		/// <summary>
		/// Polls the condition every 200 ms. Once the timeout passes, Task.Delay throws a
		/// TaskCanceledException, which fails the test. A two-minute timeout allows about 600
		/// polls.
		/// </summary>
		private static async Task WaitFor(Func<Task<bool>> condition, TimeSpan timeout)
		{
			using (var cts = new CancellationTokenSource(timeout))
			{
				while (!await condition())
				{
					await Task.Delay(200, cts.Token);
				}
			}
		}

		[Fact]
		public async Task KillSwitch_FirstRunRegistersLaterRunsCheck_AndTheDeviceModelDecides()
		{
			try
			{
				// The app's start is its first run: it registers the device.
				Build.Model = "OutdatedPhone";
				// The container is created only after the model is set, because creating it is the
				// run that registers the device, as the next assert checks.
				var container = App.Create();
				Assert.True(await container.Resolve<ISettingsService<string>>().GetHasRegisteredDevice(ct));
				Assert.Equal(UpdateStatus.UpdateRequired, await container.Resolve<IApplicationUpdateService>().GetUpdateStatus(ct));

				Build.Model = "UnsupportedPhone";
				Assert.Equal(UpdateStatus.DeviceNotSupported, await App.Create().Resolve<IApplicationUpdateService>().GetUpdateStatus(ct));
				Build.Model = "Generic";
				Assert.Equal(UpdateStatus.LatestVersionInstalled, await App.Create().Resolve<IApplicationUpdateService>().GetUpdateStatus(ct));
			}
			finally
			{
				Build.Model = "Generic";
			}
		}

		[Fact]
		public async Task EmailAccount_SignUpReadEditChangePasswordLogOutAndForgot()
		{
			var authentication = Get<IAuthenticationService>();
			Assert.False(await authentication.GetAndObserveIsAuthenticated().FirstAsync(ct));
			var user = await SignUpAndSignIn();
			Assert.True(await authentication.GetAndObserveIsAuthenticated().FirstAsync(ct));

			var users = Get<IUserService>();
			// Values are skipped until the observed user is the one just signed up. The ?. lets a
			// null current user pass through the filter without throwing.
			var current = await users.GetAndObserveCurrentUser().Where(details => details?.Email == user.Email).FirstAsync(ct);
			Assert.Equal(user.Email, current.Email);
			current.City = "Gatineau";
			Assert.True(await users.EditAccountDetails(ct, current));
			Assert.True(await users.ChangePassword(ct, "changed"));
			Assert.Equal("Gatineau", (await users.GetAndObserveCurrentUser().FirstAsync(ct)).City);

			await authentication.SignOut(ct);
			Assert.False(await authentication.GetAndObserveIsAuthenticated().FirstAsync(ct));
			// The old password must now be refused. ThrowsAnyAsync accepts any exception type, so
			// the refusal has to come as a throw, not as a false result.
			await Assert.ThrowsAnyAsync<Exception>(() => authentication.SignIn(ct, AuthenticationSource.Email, user.Email, "secret"));
			Assert.True(await authentication.SignIn(ct, AuthenticationSource.Email, user.Email, "changed"));
			await authentication.SendForgotPasswordRequest(ct, user.Email);
		}

		[Fact]
		public async Task Campaigns_ActiveScheduleNextContestAndPreviousWinner()
		{
			await SignUpAndSignIn();
			var campaigns = Get<ICampaignsService>();

			var active = await campaigns.GetActiveCampaignSchedules(ct);
			Assert.Equal(3, active.Events.Length);
			Assert.True(active.EndDate > active.StartDate);

			var contests = Get<IContestService>();
			// Registering the active campaign lets the contest service yield a next contest. Any
			// nulls it yields before that are skipped.
			await contests.RegisterCurrentCampaign(ct, active);
			var next = await contests.GetAndObserveNextContest().Where(contest => contest != null).FirstAsync(ct);
			var rounds = active.Events.OrderBy(e => e.PublishAt).ToList();
			var upcoming = rounds.First(e => e.PublishAt > DateTimeOffset.UtcNow);
			Assert.Equal(upcoming.Id, next.Event.Id);
			// Round is one-based: if the first event is already published and the second is
			// upcoming, IndexOf gives 1 and Round must be 2.
			Assert.Equal(rounds.IndexOf(upcoming) + 1, next.Round);

			var previous = (await campaigns.GetInactiveCampaigns(ct)).First();
			var winner = (await campaigns.GetLeaderboard(ct, previous.Id)).Single(item => item.Position == 1);
			Assert.Equal("Jamie Winner", winner.User.Name);
			Assert.NotNull(winner.Video);
		}

		[Fact]
		public async Task TimeSync_TheTimeSchedulerFollowsTheServerClock()
		{
			await SignUpAndSignIn();
			var schedulers = Get<ISchedulerProvider>();
			var scheduler = await schedulers.GetTimeScheduler(ct);
			await schedulers.RefreshTime(ct, null);
			Assert.InRange(scheduler.Now, DateTimeOffset.UtcNow.AddSeconds(-2), DateTimeOffset.UtcNow.AddSeconds(2));

			// The timer uses an absolute due time 300 ms ahead on this scheduler. The time read
			// when it fires must be at most one second behind the time read at the assert.
			var fired = await Observable.Timer(scheduler.Now.AddMilliseconds(300), scheduler).Select(_ => scheduler.Now).FirstAsync(ct);
			Assert.True(fired >= scheduler.Now.AddSeconds(-1));
		}

		[Fact]
		public async Task Reminders_AreSetForTheNextEventAndCancelledWhenThereIsNone()
		{
			await SignUpAndSignIn();
			var campaign = await Get<ICampaignsService>().GetActiveCampaignSchedules(ct);
			var reminders = Get<IReminderService>();
			var alarms = (Android.App.AlarmManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.AlarmService);

			var inAnHour = campaign.Events.OrderBy(e => e.PublishAt).ElementAt(1);
			await reminders.SetEventReminders(ct, inAnHour);
			Assert.Equal(new[] { "reminder_contest", "time_for_play" }, alarms.Scheduled.Select(alarm => alarm.Intent.Action).OrderBy(action => action));

			await reminders.CancelReminders(ct);
			// Empty checks every scheduled alarm, not only the receiver's, so cancelling must
			// clear them all.
			Assert.Empty(alarms.Scheduled);
		}

		[Fact]
		public async Task ContestRound_DownloadsAndOpensTheEvent_PostsTheAnswers_AndMarksTheEventCompleted()
		{
			var correct = new[] { (2011, PollAnswerChoice.B), (2012, PollAnswerChoice.C), (2013, PollAnswerChoice.C) }.ToDictionary(p => p.Item1, p => p.Item2);
			var (container, shell, _) = await App.Start();
			var email = $"finn.{Guid.NewGuid():N}@example.com";
			Assert.True(await container.Resolve<IUserService>().RegisterByEmail(ct, new UserDetails { Name = "Finn", Email = email, Country = Country.Unspecified }, "secret"));
			Assert.True(await container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));
			var campaign = await container.Resolve<ICampaignsService>().GetActiveCampaignSchedules(ct);
			var round = campaign.Events.OrderBy(e => e.PublishAt).First();
			var sequence = container.Resolve<ValsaLia.Presentation.Contracts.IContestSequenceService>();
			var questions = 0;

			// The stages are answered as the contest screen answers them, a moment after each is shown: each video
			// ends, each question gets the right choice.
			using (sequence.GetAndObserveContestSequence()
				.SelectMany(async step =>
				{
					// Each step is handled 300 ms after it is emitted; SelectMany runs the async
					// handler for every step. Subscribe, with no handler, only keeps the pipeline
					// running until the using block disposes it.
					await Task.Delay(300);
					switch (step.State)
					{
						case ContestState.Video:
							await sequence.EndVideo(ct);
							break;
						case ContestState.Question:
							questions++;
							await sequence.AnswerQuestion(ct, correct[((ContestQuestion)step.Data).Id]);
							break;
					}
					return step;
				})
				.Subscribe())
			{
				// The campaign is started only after the subscription is in place, so this
				// campaign's steps reach the handler.
				await sequence.StartCampaign(ct, campaign);
				await AppScreenTests.Shown<ValsaLia.Views.Content.Contest.ContestSequenceContent>(shell, within: TimeSpan.FromMinutes(2));
				var userId = await container.Resolve<IAuthenticationService>().GetCurrentUserId(ct);
				var settings = container.Resolve<ISettingsService<string>>();
				await WaitFor(async () => (await settings.GetCompletedEventIds(ct, userId, campaign.Id)).Contains(round.Id), TimeSpan.FromMinutes(2));
			}

			Assert.Equal(3, questions);
			var me = (await container.Resolve<ICampaignsService>().GetLeaderboard(ct, campaign.Id)).Single(item => item.IsCurrentUser);
			Assert.Equal(30, me.Score);
		}
	}

	public class TimeSchedulerTests
	{
		[Fact]
		public async Task ActionsDueAtOneInstant_AndDueTimesWithAnOffset_AllRunWhenDue()
		{
			var scheduler = new ApplicationFramework.Concurrency.TimeScheduler(DateTimeOffset.UtcNow, new ApplicationFramework.Concurrency.SystemStopwatchProvider(), System.Reactive.Concurrency.Scheduler.Default);
			var due = scheduler.Now.AddMilliseconds(300);
			Func<DateTimeOffset, Task<DateTimeOffset>> runAt = at => Observable.Timer(at, scheduler).Select(_ => scheduler.Now).FirstAsync().ToTask();

			// Two runs are due at the same instant, and a third at that instant written with a -5
			// h offset. DateTimeOffset compares by UTC instant, so all three are due together.
			// WaitAsync throws a TimeoutException if any has not run within five seconds.
			var runs = await Task.WhenAll(runAt(due), runAt(due), runAt(due.ToOffset(TimeSpan.FromHours(-5)))).WaitAsync(TimeSpan.FromSeconds(5));

			Assert.All(runs, run => Assert.InRange(run, due, due.AddSeconds(2)));
		}
	}
}
