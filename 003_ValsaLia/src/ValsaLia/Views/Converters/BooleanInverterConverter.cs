using System;
using velneNex.Umbrella.Views.Converters;

namespace ValsaLia.Views.Converters
{
	public class BooleanInverterConverter : ConverterBase
	{
		/// <summary>
		/// The result is always a bool, and null or unknown types give false rather than true.
		/// </summary>
		protected override object Convert(object value, Type targetType, object parameter)
		{
			//Check for null entry, return false
			if (value == null)
			{
				return false;
			}

			//Return inverted value for bool
			if (value is bool)
			{
				return !(bool)value;
			}

			//Return inverted value for string
			if (value is string)
			{
				var stringToInvert = (string)value;
				// Only the exact strings "true" and "True" count as true, so any other string,
				// including "TRUE", inverts to true.
				return !stringToInvert.Equals("true") && !stringToInvert.Equals("True");
			}

			return false;
		}

		protected override object ConvertBack(object value, Type targetType, object parameter)
		{
			// Inversion is its own inverse, so the same logic serves both directions.
			return Convert(value, targetType, parameter);
		}
	}
}
