/*
 * Passes bound values through unchanged in both directions. It first breaks into an attached
 * debugger, so the value a binding delivers can be inspected; without a debugger it only passes
 * values through.
 */
using System;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class BreakDebugConverter : velneNex.Umbrella.Views.Converters.ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			if (System.Diagnostics.Debugger.IsAttached)
			{
				System.Diagnostics.Debugger.Break();
			}

			return value;
		}

		protected override object ConvertBack(object value, Type targetType, object parameter)
		{
			if (System.Diagnostics.Debugger.IsAttached)
			{
				System.Diagnostics.Debugger.Break();
			}

			return value;
		}
	}
}
