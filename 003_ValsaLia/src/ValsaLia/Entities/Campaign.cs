/*
 * A bindable campaign record with a reward, a start and end date, and the events it contains.
 */
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using System;

namespace ValsaLia.Entities
{
	[Bindable]
	public class Campaign
	{
		public string Id { get; set; }

		public string Name { get; set; }

		public decimal Reward { get; set; }

		public DateTimeOffset StartDate { get; set; }

		public DateTimeOffset EndDate { get; set; }

		public Event[] Events { get; set; }

		/// <summary>
		/// The hash uses only Id, or 0 when Id is null. Equals passes the Fields selector (Name,
		/// Reward, StartDate, Events) to the Equality extension, so Id and EndDate are not part of
		/// that list.
		/// </summary>
		public override int GetHashCode()
		{
			return Id?.GetHashCode() ?? 0;
		}

		private static readonly Func<Campaign, object[]> Fields = obj => new object[] { obj.Name, obj.Reward, obj.StartDate, obj.Events };

		public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);
	}
}
