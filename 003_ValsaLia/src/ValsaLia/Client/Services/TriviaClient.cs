/*
 * Wraps each backend endpoint (campaigns, schedules, event keys, sponsors, server time, answers,
 * user accounts, leaderboards and device support) in an async method that composes a request on a
 * repository obtained from the provider, awaits a single response and hands back its Data payload.
 * Most calls attach ApplySecurity with the cached device identifier and the authentication data
 * currently stored in settings. Login and logout instead send the device as a header, and
 * registration, password reset and the device calls send neither. A systime query parameter is
 * gated on an override value, and the event-key call can swap that override for the event's
 * publish time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using ApplicationFramework.Contracts;
using ApplicationFramework.Repositories;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Web.Query;
using ValsaLia.Client.Contracts;
using ValsaLia.Client.Exceptions;
using ValsaLia.Client.Extensions;
using ValsaLia.Client.Repositories;
using ValsaLia.Entities;
using Event = ValsaLia.Entities.Event;

namespace ValsaLia.Client.Services
{
	/// <summary>
	/// Builds and sends every backend request through the ValsaLia repository; each call
	/// unwraps the response's Data node and returns null when the response itself is null.
	/// </summary>
	public class TriviaClient :
		ITriviaClient
	{
		/// <summary>
		/// Source of the ValsaLiaRepository; every public method asks it for a fresh repository
		/// before building its request.
		/// </summary>
		private readonly IRepositoryProvider<EnvironmentInfo> _provider;
		/// <summary>
		/// Read under the "setting.auth.data" key to find the stored authentication data for
		/// secured calls and logout.
		/// </summary>
		private readonly ISettingsService<string> _settingsService;
		private readonly IEnvironmentServiceEx _environmentService;

		/// <summary>
		/// Device identifier cached after its first successful lookup; null or whitespace means it
		/// has not been fetched yet.
		/// </summary>
		private string _deviceId;

		/// <summary>
		/// Each dependency passes through Validation().NotNull with its parameter name before it is
		/// stored.
		/// </summary>
		public TriviaClient(IRepositoryProvider<EnvironmentInfo> provider, ISettingsService<string> settingsService, IEnvironmentServiceEx environmentService)
		{
			_provider = provider.Validation().NotNull(nameof(provider));
			_settingsService = settingsService.Validation().NotNull(nameof(settingsService));
			_environmentService = environmentService.Validation().NotNull(nameof(environmentService));
		}

		private Task<ValsaLiaRepository> GetRepository(CancellationToken ct)
		{
			// "TriviaClient" is the second argument passed with every repository request from this
			// class.
			return _provider.Get<ValsaLiaRepository>(ct, "TriviaClient");
		}

		/// <summary>
		/// Returns null, so every HasValue check on the override is false and the systime parameter
		/// is gated off.
		/// </summary>
		private async Task<DateTimeOffset?> GetSystimeOverride(CancellationToken ct)
		{
			return null;
		}

		private async Task<string> GetDeviceId(CancellationToken ct)
		{
			// A null, empty or whitespace cached value triggers a lookup, so a blank identifier
			// from the environment service is fetched again on the next call.
			if (string.IsNullOrWhiteSpace(_deviceId))
			{
				_deviceId = await _environmentService.GetDeviceIdentifier(ct);
			}

			return _deviceId;
		}

		private async Task<AuthenticationData> GetLatestAuthenticationData(CancellationToken ct)
		{
			// Takes the first value the settings stream emits; when nothing is stored, the factory
			// supplies AuthenticationData.NotAuthenticated, which LogoutUser compares against.
			return await _settingsService
				.GetValue("setting.auth.data", () => AuthenticationData.NotAuthenticated)
				.FirstAsync(ct);
		}

		public async Task<CampaignsData> GetCampaigns(CancellationToken ct)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);
			// The third argument of Param ties the systime parameter to the override having a
			// value.
			var builder = repo
				.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath("campaign")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue);

			// Converts the response stream to a task; a null response yields null rather than an
			// exception.
			return await builder
				.ToValsaLiaEntityWithNoCache<CampaignsData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		private string GetSystime(DateTimeOffset? systimeOverride)
		{
			// Turns the override into Unix epoch milliseconds as invariant text, for example an
			// instant 1.5 seconds after the epoch becomes "1500".
			return systimeOverride.SelectOrDefault(d => d.Value.ToUnixTimeMilliseconds().ToStringInvariant());
		}

		public async Task<CampaignData> GetSchedules(CancellationToken ct, string campaignId)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);
			// campaignId is interpolated as given, so a null id leaves the segment empty
			// ("campaign//schedule").
			var builder = repo
				.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath($"campaign/{campaignId}/schedule")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue);

			return await builder
				.ToValsaLiaEntityWithNoCache<CampaignData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		public async Task<EventKeyData> GetEventKey(CancellationToken ct, Event @event)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);

			// The publish time replaces the override only when an override exists, so with no
			// override the systime parameter stays off for this request too.
			if (systimeOverride.HasValue)
			{
				systimeOverride = @event.PublishKeyAt;
			}

			// Unlike the systime parameter, scheduleDate is always sent, as the event's schedule
			// date in epoch milliseconds.
			var builder = repo
				.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct), await GetLatestAuthenticationData(ct))
				.AppendPath($"campaign/{@event.CampaignId}/event/{@event.Id}/key/{@event.KeyId}")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue)
				.Param("scheduleDate", @event.ScheduleDate.ToUnixTimeMilliseconds().ToStringInvariant());

			return await builder
				.ToValsaLiaEntityWithNoCache<EventKeyData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		public async Task<SponsorData[]> GetSponsors(CancellationToken ct)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);
			var builder = repo
				.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath("sponsor")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue);

			// Uses ToValsaLiaEntity rather than the NoCache variant used by most other calls here.
			return await builder
				.ToValsaLiaEntity<SponsorData[]>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		public async Task<SponsorData> GetSponsor(CancellationToken ct, string sponsorId)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);
			var builder = repo
				.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath($"sponsor/{sponsorId}")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue);

			return await builder
				.ToValsaLiaEntity<SponsorData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		public async Task<RemoteTimeData> GetServerTime(CancellationToken ct, string campaignId = null, string eventId = null)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);
			// Missing ids fall back to "0", so calling with neither id requests
			// "campaign/0/event/0/answer/remote-time".
			var builder = repo
				.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath($"campaign/{campaignId ?? "0"}/event/{eventId ?? "0"}/answer/remote-time")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue);

			return await builder
				.ToValsaLiaEntityWithNoCache<RemoteTimeData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		/// <summary>
		/// Sends a form-encoded POST with plainAnswers added through WithAnswers; encryptedAnswers
		/// is not referenced in this method.
		/// </summary>
		public async Task<AnswersConfirmationData> PostAnswers(CancellationToken ct, Event @event, EncryptedAnswers encryptedAnswers, string plainAnswers, TimeSpan activationMsgTimeLapse, string userId)
		{
			var repo = await GetRepository(ct);
			var systimeOverride = await GetSystimeOverride(ct);
			// The cast to int truncates the lapse, for example 2.7509 seconds becomes 2750 and 1.9
			// milliseconds becomes 1.
			var builder = repo
				.Post(contentType:"application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath($"campaign/{@event.CampaignId}/event/{@event.Id}/answer")
				.Param("systime", GetSystime(systimeOverride), () => systimeOverride.HasValue)
				.WithAnswers(plainAnswers)
				.PayloadParam("userId", userId)
				.PayloadParam("activationMsgTimeLapse", ((int)activationMsgTimeLapse.TotalMilliseconds).ToStringInvariant())
				.PayloadParam("scheduleDate", @event.ScheduleDate.ToUnixTimeMilliseconds().ToStringInvariant());

			return await builder
				.ToValsaLiaEntityWithNoCache<AnswersConfirmationData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);
		}

		/// <summary>
		/// Registration sends no security data, since the account does not exist yet.
		/// </summary>
		public async Task<RegisteredData> RegisterUserAccount(CancellationToken ct, AuthenticationSource source, UserDetails user, string password = null)
		{
			// Email sign-up needs a password; for other sources it may be null and is never sent.
			if (source == AuthenticationSource.Email)
			{
				password.Validation().NotNull(nameof(password));
			}

			var repo = await GetRepository(ct);
			// user.Email is trimmed without a null check, so a null email throws before any
			// request is made; unlike UpdateUserDetails, no employment field is sent.
			var builder = repo.Post(contentType: "application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.AppendPath($"user")
				.PayloadParam("email", user.Email.Trim())
				.PayloadParam("name", user.Name)
				.PayloadParam("passwd", password?.Trim(), () => source == AuthenticationSource.Email)
				.PayloadParam("gender", user.Gender.ToStringInvariant())
				.PayloadParam("dob", user.Birthdate.ToString("yyyy-MM-dd",(IFormatProvider) CultureInfo.InvariantCulture)) // yyyy-MM-dd e.g. "1977-01-01"
				.PayloadParam("address", user.Address)
				.PayloadParam("city", user.City)
				.PayloadParam("state", user.Province)
				.PayloadParam("zipcode", user.PostalCode)
				.PayloadParam("country", user.Country?.Name)
				.PayloadParam("phone", user.PhoneNumber)
				.PayloadParam("maritalStatus", user.MaritalStatus.ToStringInvariant());

			var registered = await builder
				.ToValsaLiaEntityWithNoCache<RegisteredData>(repo.HasValidCertificate)
				.Select(response => response?.Data)
				.ToTask(ct);

			return registered;
		}

		public async Task<AuthenticationData> LoginUser(CancellationToken ct, string email, string password)
		{
			var repo = await GetRepository(ct);
			// Only the device header is attached here because the user holds no access token
			// before logging in; both email and password are trimmed, so null for either throws.
			var builder = repo.Post(contentType: "application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.Header("device", await GetDeviceId(ct))
				.AppendPath($"user/auth")
				.PayloadParam("email", email.Trim())
				.PayloadParam("passwd", password.Trim());

			var auth = await builder
				.ToValsaLiaEntityWithNoCache<AuthenticationData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(@ct);

			return auth;
		}

        public async Task<AuthenticationData> LoginSocial(CancellationToken ct, AuthenticationSource source, string accessToken, string userId, string twitterAccessTokenSecret = null)
		{
			var repo = await GetRepository(ct);
			// Google maps to the "sso/google+" path; any other source uses its invariant text in
			// lower case after "sso/".
			var builder = repo.Post(contentType: "application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.Header("device", await GetDeviceId(ct))
				.AppendPath($"sso/{(source == AuthenticationSource.Google ? "google+" : source.ToStringInvariant().ToLowerInvariant())}")
				.PayloadParam("userId", userId)
				.PayloadParam("accessToken", accessToken)
				.PayloadParam("accessTokenSecret", twitterAccessTokenSecret, () => source == AuthenticationSource.Twitter);

			var auth = await builder
				.ToValsaLiaEntityWithNoCache<AuthenticationData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(@ct);

			return auth;
		}

		public async Task<LogoutData> LogoutUser(CancellationToken ct)
		{
			// Reads the stored authentication first so a logged-out state fails fast without
			// contacting the server.
			var auth = await GetLatestAuthenticationData(ct);
			if (auth == AuthenticationData.NotAuthenticated)
			{
				// Thrown with code 0 whenever the stored value equals
				// AuthenticationData.NotAuthenticated.
				throw new ValsaLiaClientException("There are no authenticated user", 0);
			}

			var repo = await GetRepository(ct);
			// Logout is a DELETE on the same "user/auth" path used for login, identified by the
			// device and access-token headers rather than ApplySecurity.
			var builder = repo.Delete()
				.ApplyCommonParams()
				.Header("device", await GetDeviceId(ct))
				.Header("access-token", auth.AccessToken)
				.AppendPath($"user/auth");

			var logoutData = await builder
				.ToValsaLiaEntityWithNoCache<LogoutData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(@ct);

			return logoutData;
		}

		public async Task<UserData> GetUserDetails(CancellationToken ct, string userId)
		{
			// A null userId is rejected before any repository or settings access.
			userId.Validation().NotNull(nameof(userId));

			var repo = await GetRepository(ct);
			var builder = repo.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath($"user/{userId}");

			var userData = await builder
				.ToValsaLiaEntityWithNoCache<UserData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(ct);

			return userData;
		}

		public async Task<UserData> UpdateUserDetails(CancellationToken ct, UserDetails user, string userId, string password = null)
		{
			userId.Validation().NotNull(nameof(userId));

			var repo = await GetRepository(ct);
			// Unlike registration, this PUT is secured and also sends the employment field.
			var builder = repo.Put(contentType: "application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath($"user/{userId}")
				.PayloadParam("email", user.Email.Trim())
				.PayloadParam("name", user.Name)
				.PayloadParam("passwd", password, () => password.HasValue())
				.PayloadParam("gender", user.Gender.ToStringInvariant())
				.PayloadParam("dob", user.Birthdate.ToString("yyyy-MM-dd",(IFormatProvider) CultureInfo.InvariantCulture)) // yyyy-MM-dd e.g. "1977-01-01"
				.PayloadParam("address", user.Address)
				.PayloadParam("city", user.City)
				.PayloadParam("state", user.Province)
				.PayloadParam("zipcode", user.PostalCode)
				.PayloadParam("country", user.Country?.Name)
				.PayloadParam("phone", user.PhoneNumber)
				.PayloadParam("maritalStatus", user.MaritalStatus.ToStringInvariant())
				.PayloadParam("employment", user.Employment.ToStringInvariant());

			var userData = await builder
				.ToValsaLiaEntityWithNoCache<UserData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(ct);

			return userData;
		}

		public async Task<PasswordResetRequestData> SendForgotPasswordRequest(CancellationToken ct, string email)
		{
			var repo = await GetRepository(ct);

			// The address is Base64-encoded from its UTF-8 bytes before being placed in the path,
			// for example "a@b" becomes "YUBi".
			var base64Email = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(email));

			var builder = repo.Post(contentType: "application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.AppendPath($"user/{base64Email}/forgot-password");

			var passwordResetRequestData = await builder
				.ToValsaLiaEntityWithNoCache<PasswordResetRequestData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(ct);

			return passwordResetRequestData;
		}

		public async Task<LeaderboardData[]> GetCampaignLeaderboard(CancellationToken ct, string campaignId, string userId = null)
		{
			// campaignId is required, but userId is optional and only changes the path.
			campaignId.Validation().NotNull(nameof(campaignId));

			var repo = await GetRepository(ct);
			var builder = repo.Get()
				.ApplyCommonParams()
				.ApplySecurity(await GetDeviceId(ct),  await GetLatestAuthenticationData(ct))
				.AppendPath(userId
					.SelectOrDefault((string user) => $"campaign/{campaignId}/leaderboard/{user}", $"campaign/{campaignId}/leaderboard"));

			// Like GetSponsors, this uses ToValsaLiaEntity rather than the NoCache variant.
			var leaderboardData = await builder
				.ToValsaLiaEntity<LeaderboardData[]>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(ct);

			return leaderboardData;
		}

		public async Task<DeviceSupportData> RegisterDevice(CancellationToken ct, string device, string platform)
		{
			var repo = await GetRepository(ct);

			// Registers the device on the "killswitch" endpoint without security data; device and
			// platform are trimmed, so null for either throws.
			var builder = repo.Post(contentType: "application/x-www-form-urlencoded")
				.ApplyCommonParams()
				.AppendPath("killswitch")
				.PayloadParam("deviceId", device.Trim())
				.PayloadParam("platform", platform.Trim());

			var deviceSupportData = await builder
				.ToValsaLiaEntityWithNoCache<DeviceSupportData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(ct);

			return deviceSupportData;
		}

		public async Task<DeviceSupportData> ValidateDeviceSupport(CancellationToken ct, string device)
		{
			var repo = await GetRepository(ct);

			// The device value goes into the path untrimmed, unlike RegisterDevice, which trims
			// it.
			var builder = repo.Get()
				.ApplyCommonParams()
				.AppendPath($"killswitch/{device}");

			var deviceSupportData = await builder
				.ToValsaLiaEntityWithNoCache<DeviceSupportData>(repo.HasValidCertificate)
				.Select(response => response?.Data) // Unwraps the 'data' node of the JSON received from the server
				.ToTask(ct);

			return deviceSupportData;
		}
	}
}
