using System;
using velneNex.Umbrella.Extensions;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class FromCountdownInfoToFormattedStringConverter : IValueConverter
	{
		public string DateFormat { get; set; }
		public string RemainingTimeFormat { get; set; }
		public TimeSpan RemainingTimeThreshold { get; set; }

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			var countdownInfo = (value as ApplicationFramework.Entities.CountdownInfo);
			if (countdownInfo != null)
			{
				// Return null if the countdown is empty
				if (countdownInfo.IsNull)
				{
					return null;
				}

				// Return a remaining time if remaining time is shorter than threshold
				if (countdownInfo.Remaining <= RemainingTimeThreshold)
				{
					return RemainingTimeFormat.CurrentCultureFormat(countdownInfo.Remaining);
				}

				// Return the date if it's longer than threshold
				return DateFormat.CurrentCultureFormat(countdownInfo.End.LocalDateTime);
			}

			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotSupportedException("Cannot determine original date according to a string");
		}
	}
}
