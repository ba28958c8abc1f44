/*
 * Builds the app-wide resources in code rather than markup and hands them out by key. Each
 * resource property creates its object on first read, keeps it in a static backing field and
 * returns that same instance afterwards, so a brush, style, converter or template is shared by
 * every element that uses it; highElevation alone is a constant. FindResource maps a key string to
 * the property of the same name, and the two nested converters are the classes that the converter
 * properties instantiate.
 */
using System;
using System.Globalization;
using Uno.Extensions;
using velneNex.Umbrella.Presentation.PageState;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia
{
	/// <summary>
	/// The app's global resources (App.xaml): the page state source, brushes, text and button styles, converters and
	/// the shared templates; each built once on first use. FindResource gives them by key to the resource registry.
	/// </summary>
	public static class GlobalStaticResources
	{
		/// <summary>
		/// Backing fields: null until the matching property is first read.
		/// </summary>
		private static LazyEnumObservableSource<global::ValsaLia.Presentation.Layout.PageState> _pageState;
		private static SolidColorBrush _color01Brush, _color03Brush, _color04Brush, _headerContestGradientBrush;
		private static Style _tabRadioButtonStyle, _noCornerButtonStyle, _typo02, _typo03, _typo09;
		private static IValueConverter _rewardFormatConverter, _boolToVisibility;
		private static DataTemplate _avpEmptyContestTemplate;

		public static LazyEnumObservableSource<global::ValsaLia.Presentation.Layout.PageState> pageState => _pageState ?? (_pageState = new LazyEnumObservableSource<global::ValsaLia.Presentation.Layout.PageState>());

		/// <summary>
		/// Argb takes alpha first, so 255 makes each of these brushes fully opaque.
		/// </summary>
		public static SolidColorBrush Color01Brush => _color01Brush ?? (_color01Brush = new SolidColorBrush(Android.Graphics.Color.Argb(255, 255, 255, 255)));

		public static SolidColorBrush Color03Brush => _color03Brush ?? (_color03Brush = new SolidColorBrush(Android.Graphics.Color.Argb(255, 230, 0, 126)));

		public static SolidColorBrush Color04Brush => _color04Brush ?? (_color04Brush = new SolidColorBrush(Android.Graphics.Color.Argb(255, 35, 31, 32)));

		public static SolidColorBrush HeaderContestGradientBrush => _headerContestGradientBrush ?? (_headerContestGradientBrush = new SolidColorBrush(Android.Graphics.Color.Argb(255, 60, 20, 80)));

		/// <summary>
		/// Each style is created here with only its target type set.
		/// </summary>
		public static Style TabRadioButtonStyle => _tabRadioButtonStyle ?? (_tabRadioButtonStyle = new Style(typeof(RadioButton)));

		public static Style NoCornerButtonStyle => _noCornerButtonStyle ?? (_noCornerButtonStyle = new Style(typeof(Button)));

		public static Style Typo02 => _typo02 ?? (_typo02 = new Style(typeof(TextBlock)));

		public static Style Typo03 => _typo03 ?? (_typo03 = new Style(typeof(TextBlock)));

		public static Style Typo09 => _typo09 ?? (_typo09 = new Style(typeof(TextBlock)));

		public static IValueConverter RewardFormatConverter => _rewardFormatConverter ?? (_rewardFormatConverter = new FromRewardToStringConverter());

		/// <summary>
		/// Not inverted: true shows the element, anything else collapses it.
		/// </summary>
		public static IValueConverter boolToVisibility => _boolToVisibility ?? (_boolToVisibility = new FromBoolToVisibilityConverter(false));

		/// <summary>
		/// A fixed value with no backing field; FindResource returns it boxed as a double.
		/// </summary>
		public static double highElevation => 8d;

		/// <summary>
		/// The previous contest's empty state: there is no previous contest yet.
		/// </summary>
		public static DataTemplate AVPEmptyContestTemplate => _avpEmptyContestTemplate ?? (_avpEmptyContestTemplate = new DataTemplate(() => new global::ValsaLia.Views.Templates.EmptyStatePreviousContestTemplate()));

		/// <summary>
		/// The resource of that key, or null for an unknown key.
		/// </summary>
		public static object FindResource(string name)
		{
			// Keys match the property names exactly, lower-case ones included; matching is
			// case-sensitive, so "PageState" finds nothing.
			switch (name)
			{
				case "pageState": return pageState;
				case "Color01Brush": return Color01Brush;
				case "Color03Brush": return Color03Brush;
				case "Color04Brush": return Color04Brush;
				case "HeaderContestGradientBrush": return HeaderContestGradientBrush;
				case "TabRadioButtonStyle": return TabRadioButtonStyle;
				case "NoCornerButtonStyle": return NoCornerButtonStyle;
				case "Typo02": return Typo02;
				case "Typo03": return Typo03;
				case "Typo09": return Typo09;
				case "RewardFormatConverter": return RewardFormatConverter;
				case "boolToVisibility": return boolToVisibility;
				case "highElevation": return highElevation;
				case "AVPEmptyContestTemplate": return AVPEmptyContestTemplate;
			}
			// An unknown key, or a null one, falls through to here.
			return null;
		}

		/// <summary>
		/// True gives Visible and anything else Collapsed; the other way round when inverted.
		/// </summary>
		public class FromBoolToVisibilityConverter : IValueConverter
		{
			private readonly bool _isInverted;

			public FromBoolToVisibilityConverter(bool isInverted)
			{
				_isInverted = isInverted;
			}

			public object Convert(object value, Type targetType, object parameter, string language)
			{
				// Example: when inverted, true gives true != true, which is false, so Collapsed; a
				// null or non-bool value gives false != true, so Visible.
				return (value is bool b && b) != _isInverted ? Visibility.Visible : Visibility.Collapsed;
			}

			public object ConvertBack(object value, Type targetType, object parameter, string language)
			{
				// Reverses Convert: Visible maps to true and Collapsed to false, each flipped when
				// inverted.
				return (value is Visibility v && v == Visibility.Visible) != _isInverted;
			}
		}

		/// <summary>
		/// A campaign's reward (a decimal amount) as shown in the header: "$100,000".
		/// </summary>
		public class FromRewardToStringConverter : IValueConverter
		{
			public object Convert(object value, Type targetType, object parameter, string language)
			{
				// Whole units with group separators under the invariant culture: 100000 gives
				// "$100,000" and 1234.56 rounds to "$1,235"; a value Convert.ToDecimal can't read
				// throws.
				return value == null ? string.Empty : string.Format(CultureInfo.InvariantCulture, "${0:#,0}", System.Convert.ToDecimal(value, CultureInfo.InvariantCulture));
			}

			public object ConvertBack(object value, Type targetType, object parameter, string language)
			{
				// One-way only: a binding that writes back throws.
				throw new NotSupportedException();
			}
		}
	}
}
