/*
 * One-way XAML converter that lowercases strings with the invariant culture. Null, empty,
 * whitespace-only or non-string values are returned unchanged. ConvertBack always throws.
 */
using System;
using Windows.UI.Xaml.Data;

namespace ApplicationFramework.Converters
{
	public class ToLowercaseConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string culture)
		{
			var str = value as string;
			if (string.IsNullOrWhiteSpace(str))
			{
				return value;
			}

			return str.ToLowerInvariant();
		}

		public object ConvertBack(object value, Type targetType, object parameter, string culture)
		{
			throw new NotSupportedException();
		}
	}
}
