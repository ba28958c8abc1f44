/*
 * Builds in-memory sample campaigns: a current one spanning this Monday-based week with hourly
 * events on its first three days, and a bare finished one. Ids and the reference time are static
 * fields set once per process, so every call returns the same ids and dates.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Concurrency;
using ValsaLia.Entities;

namespace ValsaLia.Presentation.Mock
{
	public static class TestData
	{
		private static readonly Uri SponsorLogoUri = new Uri("https://www.softaculous.com/website/images/customlogo.gif");
		private static readonly Uri SponsorBannerUri = new Uri("http://images.example/s1600/sample_android_logo.png");

		private static readonly Guid CurrentCampaignId = Guid.NewGuid();
		private static readonly Guid FinishedCampaignId = Guid.NewGuid();
		private static readonly Guid UpcomingEventId = Guid.NewGuid();

		/// <summary>
		/// Read once at type initialization; the upcoming event is dated 10 seconds after it, so it
		/// lies ahead only briefly after first use.
		/// </summary>
		private static readonly DateTimeOffset CampaignStartDate = Schedulers.Default.Now;

		public static Campaign[] GetContests()
		{
			return new[] { GetCurrentCampaign(), GetFinishedCampaign() };
		}

		private static Campaign GetCurrentCampaign()
		{
			var startOfWeek = StartOfWeek(CampaignStartDate.DateTime, DayOfWeek.Monday);

			var nowEvent = new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day, 11, 55, 0);
			// Monday 10:00 plus six days is Sunday 10:00, earlier in the day than the 11:55 start.
			var endDate = new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day, 10, 0, 0).AddDays(6); // sunday

			var campaign = new Campaign
			{
				Id = CurrentCampaignId.ToString(),
				Name = "Current campaign",
				Reward = 100000,
				StartDate = nowEvent,
				EndDate = endDate,
			};

			// Nine events fall at 11:55, 12:55 and 13:55, Monday to Wednesday. The last event
			// alone gets an Id and is timed from the reference time, not the week.
			campaign.Events = new[]
			{
				// First day of the week
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent, },
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddHours(1), },
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddHours(2), },

				// Second day
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddDays(1), },
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddDays(1).AddHours(1), },
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddDays(1).AddHours(2), },

				// Third day
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddDays(2), },
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddDays(2).AddHours(1), },
				new Event { SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = nowEvent.AddDays(2).AddHours(2), },

				// Upcoming event to be published soon
				new Event { Id = UpcomingEventId.ToString(), SponsorBannerUri = SponsorBannerUri, SponsorLogoUri = SponsorLogoUri, PublishAt = CampaignStartDate.AddSeconds(10) }
			};

			return campaign;
		}

		private static Campaign GetFinishedCampaign()
		{
			// Only id, name and reward are set; dates and events keep their defaults.
			var campaign = new Campaign
			{
				Id = FinishedCampaignId.ToString(),
				Name = "Finished campaign",
				Reward = 100000
			};

			return campaign;
		}

		public static DateTime StartOfWeek(DateTime date, DayOfWeek startOfWeek)
		{
			// DayOfWeek counts Sunday as 0, so Wednesday against Monday gives 3 - 1 = 2. Sunday
			// gives -1, which wraps to 6 and steps back to the previous Monday. The result drops
			// the time of day.
			var diff = date.DayOfWeek - startOfWeek;
			if (diff < 0)
			{
				diff += 7;
			}

			return date.AddDays(-1 * diff).Date;
		}
	}
}
