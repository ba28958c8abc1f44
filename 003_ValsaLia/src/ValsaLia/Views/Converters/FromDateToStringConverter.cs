using System;
using System.Globalization;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	/// <summary>
	/// Shows a DateTimeOffset? as "yyyy-MM-dd" in a text box, and reads it back (empty or unreadable text gives null).
	/// </summary>
	public class FromDateToStringConverter : IValueConverter
	{
		private const string Format = "yyyy-MM-dd";

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			return value is DateTimeOffset date ? date.ToString(Format, CultureInfo.InvariantCulture) : string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			return DateTimeOffset.TryParseExact(value as string, Format, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date) ? date : (DateTimeOffset?)null;
		}
	}
}
