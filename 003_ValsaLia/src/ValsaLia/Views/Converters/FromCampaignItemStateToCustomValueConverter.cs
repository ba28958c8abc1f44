/*
 * Maps a campaign item state to one of three values assigned to the converter, so markup can
 * choose an object per state.
 */
using System;
using ValsaLia.Presentation.Entities;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class FromCampaignItemStateToCustomValueConverter : IValueConverter
	{
		public object PastValue { get; set; }
		public object NextValue { get; set; }
		public object FutureValue { get; set; }

		/// <summary>
		/// A value that is not a CampaignItemState, or a state outside Past, Next and Future, falls
		/// through the switch and yields null. A matching state whose property was left unset also
		/// yields null.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			// Verify if it is a know state
			if (value is CampaignItemState)
			{
				// Convert the state to a corresponding value
				switch ((CampaignItemState)value)
				{
					case CampaignItemState.Past:
						return PastValue;
					case CampaignItemState.Next:
						return NextValue;
					case CampaignItemState.Future:
						return FutureValue;
				}
			}
			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
