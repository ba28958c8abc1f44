/*
 * A bindable sponsored contest event with its publish times, key-release time, sponsor links and
 * key id.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using System;


namespace ValsaLia.Entities
{
	[Bindable]
	public class Event
	{
		public string Id { get; set; }

		public string CampaignId { get; set; }

		public string SponsorName { get; set; }

		public string SponsorDescription { get; set; }

		public Uri SponsorBannerUri { get; set; }

		public Uri SponsorLogoUri { get; set; }

		public DateTimeOffset PublishAt { get; set; }

		public DateTimeOffset PublishKeyAt { get; set; }

		public DateTimeOffset ScheduleDate { get; set; }

		public Uri EventUri { get; set; }

		/// <summary>
		/// Null when EventUri is null; otherwise the absolute URI as a string.
		/// </summary>
		public string EventUrl => EventUri?.AbsoluteUri;

		public string KeyId { get; set; }

		public bool HasSponsorLogo { get; set; }

		/// <summary>
		/// Equals compares these ten values through the Equality extension, and ScheduleDate and
		/// HasSponsorLogo are not among them. The hash uses Id alone, or 0 when Id is null.
		/// </summary>
		private static readonly Func<Event, object[]> Fields = obj => new object[] { obj.Id, obj.CampaignId, obj.SponsorName, obj.SponsorDescription, obj.SponsorBannerUri, obj.SponsorLogoUri, obj.PublishAt, obj.PublishKeyAt, obj.EventUri, obj.KeyId };

		public override int GetHashCode() => Id?.GetHashCode() ?? 0;

		public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);
	}
}
