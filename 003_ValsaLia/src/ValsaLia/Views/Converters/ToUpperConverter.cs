/*
 * Upper-cases a bound string with invariant casing; non-string or null input gives null.
 */
using System;
using velneNex.Umbrella.Views.Converters;

namespace ValsaLia.Views.Converters
{
	public class ToUpperConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			return (value as string)?.ToUpperInvariant();
		}
	}
}
