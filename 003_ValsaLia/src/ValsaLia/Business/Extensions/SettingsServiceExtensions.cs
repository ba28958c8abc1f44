namespace ValsaLia.Business.Extensions
{
	using System;
	using System.Reactive.Threading.Tasks;
	using System.Threading;
	using System.Threading.Tasks;
	using velneNex.Umbrella.Logging;
	using velneNex.Umbrella.Services.Contract.Settings;
	using static ValsaLia.Client.Constants;
	using System.Reactive;
	using System.Linq;
	using ValsaLia.Client.Contracts;
	using System.Collections.Generic;
	using velneNex.Umbrella.Extensions;

	/// <summary>
	/// Typed accessors over a string-keyed settings store. Each setting comes as three methods: an
	/// observable that reads the stored value or the fallback from the factory, a task that takes
	/// the first value, and a setter. A getter and its setter must use the same key, or the setter
	/// writes somewhere the getter never reads.
	/// </summary>
	public static class SettingsServiceExtensions
	{
		/// <summary>
		/// The logger is not used by the members shown.
		/// </summary>
		private static readonly ILog _log = LogManager.GetLogger(typeof(SettingsServiceExtensions));

		#region Environment

		/// <summary>
		/// Return the currently used environment
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <returns>the value used</returns>
		public static IObservable<string> GetAndObserveCurrentEnvironment(this ISettingsService<string> settingsService)
		{
			// With no stored value the production environment is reported.
			return settingsService.GetValue("T4G.Environment", () => "T4G.Production");
		}

		/// <summary>
		/// Return the current environment
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the value</returns>
		public static Task<string> GetCurrentEnvironment(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			// FirstAsync completes after the first value, so later changes to the setting are not
			// seen by this task.
			return settingsService.GetAndObserveCurrentEnvironment().FirstAsync(ct);
		}

		/// <summary>
		/// Set the current environment
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <param name="environment">the value</param>
		/// <returns>the task of setting</returns>
		public static Task SetCurrentEnvironment(this ISettingsService<string> settingsService, CancellationToken ct, string environment)
		{
			return settingsService.SetValue("T4G.Environment", environment).ToTask(ct);
		}

		#endregion

		#region Simulate System Time

		/// <summary>
		/// Return the value used to determine if we simulate time
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <returns>the value used</returns>
		public static IObservable<bool> GetAndObserveUseSystime(this ISettingsService<string> settingsService)
		{
			// Reads as false until something is stored.
			return settingsService.GetValue("setting.usesystime", () => false);
		}

		/// <summary>
		/// Return the value used to determine if we simulate time
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the value</returns>
		public static Task<bool> GetUseSystime(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveUseSystime().FirstAsync(ct);
		}

		/// <summary>
		/// Set the value used to determine if we simulate time
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <param name="useSystime">the value</param>
		/// <returns>the task of setting</returns>
		public static Task SetUseSystime(this ISettingsService<string> settingsService, CancellationToken ct, bool useSystime)
		{
			return settingsService.SetValue("setting.usesystime", useSystime).ToTask(ct);
		}

		/// <summary>
		/// Return the value used for the systime
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <returns>the value used</returns>
		public static IObservable<DateTimeOffset> GetAndObserveSystime(this ISettingsService<string> settingsService)
		{
			// The fallback comes from Settings.DefaultSystime and is not stored by reading it.
			return settingsService.GetValue("setting.systime", () => Settings.DefaultSystime);
		}

		/// <summary>
		/// Return the value used to determine the system time
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the value</returns>
		public static Task<DateTimeOffset> GetSystime(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveSystime().FirstAsync(ct);
		}

		/// <summary>
		/// Set the value used to determine the system time
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <param name="systime">the value</param>
		/// <returns>the task of setting</returns>
		public static Task SetSystime(this ISettingsService<string> settingsService, CancellationToken ct, DateTimeOffset systime)
		{
			return settingsService.SetValue("setting.systime", systime).ToTask(ct);
		}

		#endregion

		#region Events

		/// <summary>
		/// Return the list of the completed events
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <returns>the list of the completed events</returns>
		public static IObservable<string[]> GetAndObserveCompletedEventIds(this ISettingsService<string> settingsService, string userId, string campaignId)
		{
			// The key is built from both the user and the campaign, so each pair has its own list.
			// Without a stored value an empty array is returned, never null.
			return settingsService.GetValue(Settings.CompletedEventIds(userId, campaignId), () => new string[] { });
		}

		/// <summary>
		/// Return the list of the completed events
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the list of the completed events</returns>
		public static Task<string[]> GetCompletedEventIds(this ISettingsService<string> settingsService, CancellationToken ct, string userId, string campaignId)
		{
			return settingsService.GetAndObserveCompletedEventIds(userId, campaignId).FirstAsync(ct);
		}

		/// <summary>
		/// Return the list of the completed events per user
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the list of the completed events</returns>
		public async static Task<Dictionary<string, string[]>> GetCompletedEventIdsPerUser(this ISettingsService<string> settingsService, CancellationToken ct, string campaignId)
		{
			var userCompletedEvents = new Dictionary<string, string[]>();
			// All keys of the store are listed, so this cost grows with the number of stored
			// settings.
			var allKeys = await settingsService.GetAllKeys().ToTask(ct);
			// The filter only checks that the key contains the campaign id as a substring. Any
			// other key containing that text also matches, and so does a longer id that contains
			// this one.
			foreach (var completedEventsKey in allKeys.Where(k => k.Contains(campaignId)))
			{
				// The user id is taken as the second dot-separated part of the key. This relies on
				// the layout of Settings.CompletedEventIds. A matching key with no dot throws
				// IndexOutOfRangeException, and a user id containing a dot is cut short.
				var userId = completedEventsKey.Split('.')[1];
				// Each value is read again through the key helper instead of from the listed key.
				// Two keys that give the same user id leave only the last value.
				userCompletedEvents[userId] = await settingsService.GetCompletedEventIds(ct, userId, campaignId);
			}
			return userCompletedEvents;
		}

		/// <summary>
		/// Set the list of the completed events
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <param name="eventIds">the list of the completed events</param>
		/// <returns>the task of setting</returns>
		public static Task SetCompletedEventIds(this ISettingsService<string> settingsService, CancellationToken ct, string[] eventIds, string userId, string campaignId)
		{
			// The whole stored array is replaced. Callers that want to add one id should use
			// AddCompletedEventId.
			return settingsService.SetValue(Settings.CompletedEventIds(userId, campaignId), eventIds).ToTask(ct);
		}

		/// <summary>
		/// Add a completed event id
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation</param>
		/// <param name="eventId">the event id to add</param>
		/// <returns>the task of setting</returns>
		public async static Task AddCompletedEventId(this ISettingsService<string> settingsService, CancellationToken ct, string eventId, string userId, string campaignId)
		{
			// We don't observe here... it's useless... because it can cause strange issues
			var eventIds = await settingsService.GetCompletedEventIds(ct, userId, campaignId);
			// A fresh list is built so the array returned by the read is not changed in place.
			var eventIdsList = new List<string>(eventIds);
			// Ids already present are skipped and nothing is written, so the stored list holds no
			// duplicates added here. The read and the write are separate awaits, so two calls
			// running at once can each drop the other's id.
			if (!eventIdsList.Contains(eventId))
			{
				eventIdsList.Add(eventId);
				await settingsService.SetCompletedEventIds(ct, eventIdsList.ToArray(), userId, campaignId);
			}
		}

		#endregion

		#region Campaign Id

		/// <summary>
		/// Return the currently used current campaign Id
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <returns>the value used</returns>
		public static IObservable<string> GetAndObserveCurrentCampaignId(this ISettingsService<string> settingsService)
		{
			// Reads as null until a campaign has been set.
			return settingsService.GetValue("setting.currentcampaignid", () => default(string));
		}

		/// <summary>
		/// Return the current campaign Id
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the value</returns>
		public static Task<string> GetCurrentCampaignId(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveCurrentCampaignId().FirstAsync(ct);
		}

		/// <summary>
		/// Set the current campaign Id
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <param name="currentCampaignId">the value</param>
		/// <returns>the task of setting</returns>
		public static Task SetCurrentCampaignId(this ISettingsService<string> settingsService, CancellationToken ct, string currentCampaignId)
		{
			return settingsService.SetValue("setting.currentcampaignid", currentCampaignId).ToTask(ct);
		}

		/// <summary>
		/// Clear the saved completed events
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the task of setting</returns>
		public static Task ClearCompletedEvents(this ISettingsService<string> settingsService, CancellationToken ct, string userId, string campaignId)
		{
			// Stores an empty array rather than removing the key. The key then still turns up in
			// GetCompletedEventIdsPerUser with an empty list.
			return settingsService.SetValue(Settings.CompletedEventIds(userId, campaignId), new string[0]).ToTask(ct);
		}


		#endregion

		#region AuthenticationData

		/// <summary>
		/// Return the AuthenticationData
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <returns>the AuthenticationData</returns>
		public static IObservable<AuthenticationData> GetAndObserveAuthenticationData(this ISettingsService<string> settingsService)
		{
			// Callers get AuthenticationData.NotAuthenticated instead of null before any sign-in
			// data is stored.
			return settingsService.GetValue("setting.auth.data", () => AuthenticationData.NotAuthenticated);
		}

		/// <summary>
		/// Return the AuthenticationData
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <returns>the AuthenticationData</returns>
		public static Task<AuthenticationData> GetAuthenticationData(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveAuthenticationData().FirstAsync(ct);
		}


		/// <summary>
		/// Set the AuthenticationData
		/// </summary>
		/// <param name="settingsService">the setting service</param>
		/// <param name="ct">a cancellation token</param>
		/// <param name="authData">the AuthenticationData</param>
		/// <returns>the task of setting</returns>
		public static Task SetAuthenticationData(this ISettingsService<string> settingsService, CancellationToken ct, AuthenticationData authData)
		{
			return settingsService.SetValue("setting.auth.data", authData).ToTask(ct);
		}

		#endregion

		#region IsTutorial

		/// <summary>
		/// Tutorial-completed flag, false until set.
		/// </summary>
		public static IObservable<bool> GetAndObserveIsTutorialCompleted(this ISettingsService<string> settingsService)
		{
			return settingsService.GetValue("setting.tutorial", () => false);
		}

		public static Task<bool> GetIsTutorialCompleted(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveIsTutorialCompleted().FirstAsync(ct);
		}

		public static Task SetIsTutorialCompleted(this ISettingsService<string> settingsService, CancellationToken ct, bool isCompleted)
		{
			return settingsService.SetValue("setting.tutorial", isCompleted).ToTask(ct);
		}

		#endregion

		#region IsLegalAgreementAccepted

		/// <summary>
		/// Legal-agreement flag, false until set.
		/// </summary>
		public static IObservable<bool> GetAndObserveIsLegalAgreementAccepted(this ISettingsService<string> settingsService)
		{
			return settingsService.GetValue("setting.legalaccepted", () => false);
		}

		public static Task<bool> GetIsLegalAgreementAccepted(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveIsLegalAgreementAccepted().FirstAsync(ct);
		}

		public static Task SetIsLegalAgreementAccepted(this ISettingsService<string> settingsService, CancellationToken ct, bool isAccepted)
		{
			return settingsService.SetValue("setting.legalaccepted", isAccepted).ToTask(ct);
		}

		#endregion

		#region HasRegisteredDevice

		/// <summary>
		/// Device-registration flag, false until set.
		/// </summary>
		public static IObservable<bool> GetAndObserveHasRegisteredDevice(this ISettingsService<string> settingsService)
		{
			return settingsService.GetValue("setting.hasregistereddevice", () => false);
		}

		public static Task<bool> GetHasRegisteredDevice(this ISettingsService<string> settingsService, CancellationToken ct)
		{
			return settingsService.GetAndObserveHasRegisteredDevice().FirstAsync(ct);
		}

		public static Task SetHasRegisteredDevice(this ISettingsService<string> settingsService, CancellationToken ct, bool isRegistered)
		{
			return settingsService.SetValue("setting.hasregistereddevice", isRegistered).ToTask(ct);
		}

		#endregion
	}
}
