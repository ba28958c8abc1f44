/*
 * Shows a brush as its color's text form. Any input that is not a SolidColorBrush, including null,
 * shows the literal text {null}.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace ValsaLia.Views.Converters
{
	public class SolidColorBrushToColorConverter : velneNex.Umbrella.Views.Converters.ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var brush = value as SolidColorBrush;
			if (brush != null)
			{
				return brush.Color.ToString();
			}

			return "{null}";
		}
	}
}
