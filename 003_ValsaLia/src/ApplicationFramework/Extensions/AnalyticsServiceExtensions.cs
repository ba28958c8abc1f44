/*
 * Sends named analytics events, each built as LogEvent, then a chain of Param calls, then Send.
 */
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.FluentInterface;
using velneNex.Umbrella.Services.Contract.Analytics;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ApplicationFramework.Extensions
{
	public static class AnalyticsServiceExtensions
	{
		/// <summary>
		/// Logs the user's personal details, age and birthdate. Age is whole years from the local
		/// birthdate, and the birthdate goes out as Unix milliseconds cast to ulong. Enum fields go
		/// out as invariant strings.
		/// </summary>
		public static void LogSignUp(this IAnalyticsService analyticsService, UserDetails userDetails)
		{
			analyticsService
				.LogEvent("SignUp")
				.Param("Address", userDetails.Address)
				.Param("Age", userDetails.Birthdate.LocalDateTime.GetAge())
				.Param("Birthdate", (ulong)velneNex.Umbrella.Extensions.DateTimeExtensions.ToUnixTimeMilliseconds(userDetails.Birthdate))
				.Param("City", userDetails.City)
				.Param("Country", userDetails.Country.Name)
				.Param("Province", userDetails.Province)
				.Param("Email", userDetails.Email)
				.Param("Employment", userDetails.Employment.ToStringInvariant())
				.Param("Gender", userDetails.Gender.ToStringInvariant())
				.Param("MaritalStatus", userDetails.MaritalStatus.ToStringInvariant())
				.Param("Name", userDetails.Name)
				.Param("PhoneNumber", userDetails.PhoneNumber)
				.Param("PostalCode", userDetails.PostalCode)
				.Send();
		}

		/// <summary>
		/// Completion time goes out as whole milliseconds cast to int, so fractions are dropped;
		/// the campaign and event ids come from the contest's event.
		/// </summary>
		public static void LogRoundCompleted(this IAnalyticsService analyticsService, System.TimeSpan roundCompletionTime, ContestEntry contest)
		{
			analyticsService
				.LogEvent("RoundCompleted")
				.Param("RoundCompletionTime", (int)roundCompletionTime.TotalMilliseconds)
				.Param("CampaignId", contest.Event.CampaignId)
				.Param("EventId", contest.Event.Id)
				.Param("Round", contest.Round)
				.Send();
		}

		/// <summary>
		/// Counts are sent as given, with no check that completed is at most total.
		/// </summary>
		public static void LogCampaignCompleted(this IAnalyticsService analyticsService, string campaignId, int completedEventsCount, int totalEventsCount)
		{
			analyticsService
				.LogEvent("CampaignCompleted")
				.Param("CampaignId", campaignId)
				.Param("CompletedEvents", completedEventsCount)
				.Param("TotalEvents", totalEventsCount)
				.Send();
		}
	}
}
