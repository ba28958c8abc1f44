/*
 * Overloads that drive IDemoService from an event or a campaign, plus a one-shot read of the demo
 * campaign stream.
 */
using ApplicationFramework.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using velneNex.Umbrella;
using ValsaLia.Entities;
using ValsaLia.Business.Contracts;
using System.Reactive.Threading.Tasks;

namespace ValsaLia.Business.Extensions
{
	public static class DemoServiceExtensions
	{
		/// <summary>
		/// Passes a time two minutes before PublishAt, so 10:00 becomes 09:58. A null event passes
		/// null.
		/// </summary>
		public static Task Update(this IDemoService service, CancellationToken ct, Event @event)
			=> service.Update(ct, @event?.PublishAt - TimeSpan.FromMinutes(2));

		public static Task Update(this IDemoService service, CancellationToken ct, Campaign campaign)
			=> service.Update(ct, campaign?.GetFirstEvent());

		public static Task<Campaign> GetDemoCampaign(this IDemoService service, CancellationToken ct)
			=> service.GetAndObserveDemoCampaign().FirstAsync(ct);
	}
}
