/*
 * Returns each bound value unchanged in both directions, so a breakpoint placed in Convert or
 * ConvertBack shows what a binding passes.
 */
using System;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class DebugConverter : velneNex.Umbrella.Views.Converters.ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			return value;
		}

		protected override object ConvertBack(object value, Type targetType, object parameter)
		{
			return value;
		}
	}
}
