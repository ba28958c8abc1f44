/*
 * Client contract for the trivia backend, covering campaigns, schedules, event keys, sponsors,
 * server time, answer posting, user accounts, sign-in, leaderboards and device support.
 */
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;

namespace ValsaLia.Client.Contracts
{
    public interface ITriviaClient
    {

        Task<CampaignsData> GetCampaigns(CancellationToken ct);

        Task<CampaignData> GetSchedules(CancellationToken ct, string campaignId);

        Task<EventKeyData> GetEventKey(CancellationToken ct, Event @event);

        Task<SponsorData[]> GetSponsors(CancellationToken ct);

        Task<SponsorData> GetSponsor(CancellationToken ct, string sponsorId);

        /// <summary>
        /// Campaign and event ids default to null, so server time can be asked for without either.
        /// </summary>
        Task<RemoteTimeData> GetServerTime(CancellationToken ct, string campaignId = null, string eventId = null);


        /// <summary>
        /// Sends the answers both as EncryptedAnswers and as a plain string, with the activation
        /// time span and the user id.
        /// </summary>
        Task<AnswersConfirmationData> PostAnswers(CancellationToken ct,
            Event @event,
            EncryptedAnswers encryptedAnswers,
            string plainAnswers,
            System.TimeSpan activationMsgTimeLapse,
            string userId);


        /// <summary>
        /// The password defaults to null, so a caller can register a user with only a source and
        /// details.
        /// </summary>
        Task<RegisteredData> RegisterUserAccount(CancellationToken ct, AuthenticationSource source, UserDetails user, string password = null);

        Task<AuthenticationData> LoginUser(CancellationToken ct, string email, string password);

        /// <summary>
        /// The Twitter token secret defaults to null; the other sources pass only an access token
        /// and user id.
        /// </summary>
        Task<AuthenticationData> LoginSocial(CancellationToken ct, AuthenticationSource source, string accessToken, string userId, string twitterAccessTokenSecret = null);

        Task<LogoutData> LogoutUser(CancellationToken ct);

        Task<UserData> GetUserDetails(CancellationToken ct, string userId);

        Task<UserData> UpdateUserDetails(CancellationToken ct, UserDetails user, string userId, string password = null);

        Task<PasswordResetRequestData> SendForgotPasswordRequest(CancellationToken ct, string email);

        /// <summary>
        /// The user id defaults to null, so a campaign's leaderboard can be asked for without
        /// naming a user.
        /// </summary>
        Task<LeaderboardData[]> GetCampaignLeaderboard(CancellationToken ct, string campaignId, string userId = null);

        Task<DeviceSupportData> RegisterDevice(CancellationToken ct, string device, string platform);

        Task<DeviceSupportData> ValidateDeviceSupport(CancellationToken ct, string device);
    }
}
