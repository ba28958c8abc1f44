using System;
using System.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Client.Contracts;
using ValsaLia.Client.Exceptions;
using ValsaLia.Entities;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Services.Contract.Settings;
using Xunit;

namespace ValsaLia.Tests
{
	[Collection("server")]
	public class TriviaClientTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		private readonly Container _container = App.Create();

		private ITriviaClient Client => _container.Resolve<ITriviaClient>();

		private static UserDetails NewUser() => new UserDetails
		{
			Name = "Ann Tester",
			Email = $" ann.{Guid.NewGuid():N}@example.com ",
			Gender = GenderType.Female,
			Birthdate = new DateTimeOffset(1990, 5, 17, 0, 0, 0, TimeSpan.Zero),
			Country = new Country { Id = 1, Name = "Canada" },
			City = "Montreal",
		};

		/// <summary>
		/// Signs a new user up and logs in, keeping the answer in the settings as the authentication service does.
		/// </summary>
		private async Task<(UserDetails User, AuthenticationData Auth)> SignUpAndLogIn(string password = "secret")
		{
			var user = NewUser();
			var registered = await Client.RegisterUserAccount(ct, AuthenticationSource.Email, user, password);
			Assert.Equal(user.Email.Trim(), registered.Email);

			var auth = await Client.LoginUser(ct, user.Email, password);
			await _container.Resolve<ISettingsService<string>>().SetValue("setting.auth.data", auth).ToTask();
			return (user, auth);
		}

		[Fact]
		public async Task KillSwitch_RegistersTheDeviceThenAnswersItsVersions()
		{
			var missing = await Assert.ThrowsAsync<ValsaLiaClientException>(() => Client.ValidateDeviceSupport(ct, "Acme, UnsupportedPhone"));
			Assert.Equal(4040, missing.Code);

			var registered = await Client.RegisterDevice(ct, " Acme, UnsupportedPhone ", "Android_9");
			Assert.Equal("1.0.0.0", registered.VersionKill);

			var outdated = await Client.RegisterDevice(ct, "Acme, OutdatedPhone", "Android_9");
			Assert.Equal(new Version(99, 0, 0, 0), Version.Parse(outdated.VersionCurrent));
			Assert.Equal("1.0.0.0", (await Client.ValidateDeviceSupport(ct, "Acme, UnsupportedPhone")).VersionKill);
		}

		[Fact]
		public async Task Account_SignedCallsWorkUntilLogOut()
		{
			var (user, auth) = await SignUpAndLogIn();

			var details = await Client.GetUserDetails(ct, auth.User.UserId);
			Assert.Equal(user.Email.Trim(), details.Email);
			Assert.Equal("Montreal", details.City);

			var logout = await Client.LogoutUser(ct);
			Assert.True(logout.Deauthorized > DateTimeOffset.UtcNow.AddMinutes(-5));
			var refused = await Assert.ThrowsAsync<ValsaLiaClientException>(() => Client.GetUserDetails(ct, auth.User.UserId));
			Assert.Equal(4010, refused.Code);
		}

		[Fact]
		public async Task Account_EditAndChangePassword_ThenOnlyTheNewPasswordLogsIn()
		{
			var (user, auth) = await SignUpAndLogIn();
			user.Name = "Ann Edited";
			user.MaritalStatus = MaritalStatusType.Married;

			var updated = await Client.UpdateUserDetails(ct, user, auth.User.UserId, "changed");
			Assert.Equal("Ann Edited", updated.Name);
			Assert.Equal(MaritalStatusType.Married, updated.MaritalStatus);

			Assert.Equal(auth.User.UserId, (await Client.LoginUser(ct, user.Email, "changed")).User.UserId);
			var wrong = await Assert.ThrowsAsync<ValsaLiaClientException>(() => Client.LoginUser(ct, user.Email, "secret"));
			Assert.Equal(4001, wrong.Code);

			var reset = await Client.SendForgotPasswordRequest(ct, user.Email.Trim());
			Assert.True(reset.PasswordResetSentAt > DateTimeOffset.UtcNow.AddMinutes(-5));
		}

		[Fact]
		public async Task Campaigns_ScheduleLeaderboardAndServerTime()
		{
			await SignUpAndLogIn();

			var campaigns = await Client.GetCampaigns(ct);
			var active = Assert.Single(campaigns.Active);
			var schedule = await Client.GetSchedules(ct, active.CampaignId);
			Assert.Equal(3, schedule.Events.Count());
			Assert.All(schedule.Events, e => Assert.True(e.PublishAt > DateTimeOffset.UtcNow));

			var previous = campaigns.Inactive.First();
			var winner = (await Client.GetCampaignLeaderboard(ct, previous.CampaignId)).OrderBy(entry => entry.Rank).First();
			Assert.Equal(1, winner.Rank);
			Assert.NotNull(winner.User.Name);

			var remote = await Client.GetServerTime(ct, active.CampaignId, schedule.Events.First().EventId);
			Assert.InRange(remote.RemoteTime, DateTimeOffset.UtcNow.AddMinutes(-1), DateTimeOffset.UtcNow.AddMinutes(1));
		}

		[Fact]
		public async Task EventKeyAndAnswers_KeyOnlyFromPublishKeyAt_AnswersScoredOntoTheLeaderboard()
		{
			var (_, auth) = await SignUpAndLogIn();
			var campaignId = (await Client.GetCampaigns(ct)).Active.Single().CampaignId;
			var events = (await Client.GetSchedules(ct, campaignId)).Events.Select(e => new Event
			{
				Id = e.EventId,
				CampaignId = campaignId,
				PublishKeyAt = e.PublishKeyAt,
				ScheduleDate = e.ScheduleDate,
				KeyId = new Uri(e.EventUrl).Segments.Last().Split('.')[0],
			}).ToArray();

			var key = await Client.GetEventKey(ct, events[0]);
			Assert.Equal(32, key.Key.Length);
			Assert.Equal(16, key.IV.Length);
			var early = await Assert.ThrowsAsync<ValsaLiaClientException>(() => Client.GetEventKey(ct, events[1]));
			Assert.Equal(4030, early.Code);

			var now = DateTimeOffset.UtcNow;
			var answers = new[]
			{
				new PollAnswer(2011, PollAnswerChoice.B, TimeSpan.FromSeconds(3), now, now),
				new PollAnswer(2012, PollAnswerChoice.A, TimeSpan.FromSeconds(4), now, now),
				new PollAnswer(2013, PollAnswerChoice.C, TimeSpan.FromSeconds(5), now, now),
			};
			var plainAnswers = ((IObjectSerializer)_container.Resolve<ISerializer>()).ToString(answers, typeof(PollAnswer[]));
			var confirmation = await Client.PostAnswers(ct, events[0], null, plainAnswers, TimeSpan.FromSeconds(2), auth.User.UserId);
			Assert.Equal(3, confirmation.PollsAnswered);

			var board = await Client.GetCampaignLeaderboard(ct, campaignId, auth.User.UserId);
			Assert.Equal(20, board.Single(entry => entry.User.UserId == auth.User.UserId).Points);
		}
	}
}
