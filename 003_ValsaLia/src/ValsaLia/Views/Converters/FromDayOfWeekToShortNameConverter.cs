/*
 * Turns a DayOfWeek into its abbreviated name in the current culture. Any other input gives null,
 * and converting back throws.
 */
using System;
using System.Globalization;

namespace ValsaLia.Views.Converters
{
	/// <inheritdoc />
	public class FromDayOfWeekToShortNameConverter : Windows.UI.Xaml.Data.IValueConverter
	{
		/// <inheritdoc />
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is DayOfWeek)
			{
				var dayOfWeek = (DayOfWeek)value;
				// The enum's integer value indexes the culture's Sunday-first abbreviated names:
				// Sunday (0) gives the first entry and Monday (1) the second.
				return DateTimeFormatInfo.CurrentInfo.AbbreviatedDayNames[((int)dayOfWeek)];
			}

			return null;
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotSupportedException("Cannot convert the short name of a DayOfWeek to its original value");
		}
	}
}
