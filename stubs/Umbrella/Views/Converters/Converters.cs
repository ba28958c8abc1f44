// Stand-in for the maker's value converters (velneNex.Umbrella.Views.Converters, .Legacy): the base the app's converters
// derive from, and the stock converters the views and the app's resources name.
using System;
using System.Collections;
using System.Globalization;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace velneNex.Umbrella.Views.Converters
{
	/// <summary>
	/// A value converter that ignores the language; a converter that does not override ConvertBack is one-way.
	/// </summary>
	public abstract class ConverterBase : IValueConverter
	{
		protected abstract object Convert(object value, Type targetType, object parameter);

		protected virtual object ConvertBack(object value, Type targetType, object parameter)
		{
			throw new NotSupportedException($"{GetType().Name} converts one way only.");
		}

		object IValueConverter.Convert(object value, Type targetType, object parameter, string language) => Convert(value, targetType, parameter);

		object IValueConverter.ConvertBack(object value, Type targetType, object parameter, string language) => ConvertBack(value, targetType, parameter);
	}

	/// <summary>
	/// True shows, false and null collapse (and back).
	/// </summary>
	public class FromNullableBoolToVisibilityConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			return value is bool isVisible && isVisible ? Visibility.Visible : Visibility.Collapsed;
		}

		protected override object ConvertBack(object value, Type targetType, object parameter)
		{
			return value is Visibility visibility && visibility == Visibility.Visible;
		}
	}

	public enum CasingType
	{
		None,
		ToUpper,
		ToLower,
	}

	/// <summary>
	/// A string in the casing asked for (invariant culture); anything else as it is.
	/// </summary>
	public class FromStringToCasedStringConverter : ConverterBase
	{
		public CasingType CasingType { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			if (!(value is string text))
			{
				return value;
			}
			switch (CasingType)
			{
				case CasingType.ToUpper:
					return text.ToUpperInvariant();
				case CasingType.ToLower:
					return text.ToLowerInvariant();
				default:
					return text;
			}
		}
	}
}

namespace velneNex.Umbrella.Views.Converters.Legacy
{
	/// <summary>
	/// Shows a value that is there: not null, not an empty string or collection, not false, not zero.
	/// </summary>
	public class AnyToVisibilityConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			return IsSomething(value) ? Visibility.Visible : Visibility.Collapsed;
		}

		private static bool IsSomething(object value)
		{
			switch (value)
			{
				case null:
					return false;
				case bool flag:
					return flag;
				case string text:
					return text.Length > 0;
				case IEnumerable items:
					return items.GetEnumerator().MoveNext();
				case IConvertible number when !(value is Enum) && value.GetType().IsPrimitive:
					return number.ToDouble(CultureInfo.InvariantCulture) != 0;
				default:
					return true;
			}
		}
	}

	/// <summary>
	/// Formats the value with the parameter as the format ("{0:N0} points"); without a format, the value's text.
	/// </summary>
	public class StringFormatConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var format = parameter as string;
			if (string.IsNullOrEmpty(format))
			{
				return value?.ToString();
			}
			return string.Format(CultureInfo.CurrentCulture, format.Contains("{") ? format : "{0:" + format + "}", value);
		}
	}
}
