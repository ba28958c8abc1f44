/*
 * Returns the selected brush when the bound int equals the integer given as the converter
 * parameter. Every other case returns the unselected brush.
 */
using System;
using System.Globalization;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace ValsaLia.Views.Converters
{
	public class FromIntToEllipseColorConverter : IValueConverter
	{
		public SolidColorBrush SelectedEllipseColorBrush { get; set; }
		public SolidColorBrush UnselectedEllipseColorBrush { get; set; }

		public object Convert(object value, Type targetType, object parameter, string language)
		{

			if (value is int)
			{
				var v = (int)value;
				int parameterInt;
				// The parameter arrives from markup as a string and is parsed with the invariant
				// culture. If the parameter is missing or not numeric, the result is the
				// unselected brush, just as it is for a non-int value.
				if (int.TryParse(parameter as string, NumberStyles.Integer, CultureInfo.InvariantCulture, out parameterInt))
				{
					if (v != parameterInt)
					{
						return UnselectedEllipseColorBrush;
					}
					else
					{
						return SelectedEllipseColorBrush;
					}
				}
				else
				{
					return UnselectedEllipseColorBrush;
				}
			}
			else
			{
				return UnselectedEllipseColorBrush;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
