/*
 * One-way XAML converter that passes an InputScopeNameValue through as the binding result. A value
 * that is not an InputScopeNameValue falls back to the enum's default member. ConvertBack always
 * throws.
 */
using System;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;

namespace ApplicationFramework.Converters
{
	public class FromInputScopeNameValueToInputScopeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			InputScopeNameValue? inputScopeNameValue = value as InputScopeNameValue? ?? default(InputScopeNameValue);

			if (inputScopeNameValue.HasValue)
			{
				return inputScopeNameValue.Value;
			}

			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotSupportedException();
		}
	}
}
