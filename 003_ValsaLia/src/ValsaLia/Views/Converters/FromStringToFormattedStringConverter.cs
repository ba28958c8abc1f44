/*
 * Formats the bound value into the Format pattern using the current culture, so a single binding
 * can show the value inside surrounding text.
 */
using System;
using velneNex.Umbrella.Extensions;
using Windows.UI.Xaml.Data;
using Microsoft.Practices.ServiceLocation;

namespace ValsaLia.Views.Converters
{
	public class FromStringToFormattedStringConverter : IValueConverter
	{
		public string Format { get; set; }
		public bool ReturnEmptyIfNull { get; set; }

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			// Null returns an empty string only when ReturnEmptyIfNull is set. Otherwise null goes
			// to the format like any other value.
			if (value == null && ReturnEmptyIfNull)
			{
				return string.Empty;
			}

			return Format.CurrentCultureFormat(value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotSupportedException("Cannot convert a formatted string to the original one");
		}
	}
}
