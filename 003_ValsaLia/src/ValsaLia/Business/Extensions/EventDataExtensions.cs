/*
 * Maps an EventData contract to an Event, parsing its URLs into Uri objects and pulling a key id
 * out of the event URL.
 */
using ApplicationFramework.Extensions;
using ApplicationFramework.Helpers;
using velneNex.Umbrella.Extensions;
using System;
using System.Linq;
using static ValsaLia.Client.Constants;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class EventDataExtensions
	{
		public static Event ToEvent(this EventData source, string campaignId)
		{
			if (source == null)
				return null;

			//Switch all URLs to use http instead of https on Jellybean or lower

			Uri.TryCreate(ApplyUrlChanges(source.SponsorBanner), UriKind.RelativeOrAbsolute, out Uri sponsorBanner);
			// A string that fails to parse leaves its Uri null instead of throwing.
			Uri.TryCreate(ApplyUrlChanges(source.SponsorLogo), UriKind.RelativeOrAbsolute, out Uri sponsorLogo);
			Uri.TryCreate(ApplyUrlChanges(source.EventUrl), UriKind.RelativeOrAbsolute, out Uri eventUri);

			//extract the event key id out of the url
			var keyId = source.EventUrl?.Split('/').LastOrDefault()?.Split('&')[0]?.Split('.').FirstOrDefault();

			// KeyId is the last path segment, cut at the first '&' and then at the first '.'. For
			// example, "a/b/k1.json&x=1" gives "k1", and a null EventUrl gives a null KeyId.
			return new Event
			{
				Id = source.EventId,
				CampaignId = campaignId,
				HasSponsorLogo = source.SponsorLogo.HasValue(),
				SponsorName = source.SponsorName,
				SponsorDescription = source.SponsorDescription,
				SponsorBannerUri = sponsorBanner,
				SponsorLogoUri = sponsorLogo,
				PublishAt = source.PublishAt,
				PublishKeyAt = source.PublishKeyAt,
				ScheduleDate = source.ScheduleDate,
				EventUri = eventUri,
				KeyId = keyId,
			};
		}

		private static string ApplyUrlChanges(string uri)
		{
			return HardwareHelper.IsJellybeanOrLower ? uri?.Replace("https:", "http:") : uri;
		}
	}
}
