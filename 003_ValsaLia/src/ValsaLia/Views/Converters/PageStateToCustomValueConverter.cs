/*
 * Reads PageState as flags and returns a value chosen first by device (tablet or phone), then by
 * width (narrow, medium or wide). Each width-specific value falls back to the device-wide value
 * when left unset. DefaultValue covers null and any state that carries neither device flag.
 */
using System;
using ValsaLia.Presentation.Layout;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class PageStateToCustomValueConverter : IValueConverter
	{
		#region Custom values

		public object TabletNarrowValue { get; set; }
		public object TabletMediumValue { get; set; }
		public object TabletWideValue { get; set; }

		public object PhoneNarrowValue { get; set; }
		public object PhoneMediumValue { get; set; }
		public object PhoneWideValue { get; set; }

		public object DefaultValue { get; set; }
		public object PhoneValue { get; set; }
		public object TabletValue { get; set; }

		#endregion //Custom values

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value == null)
			{
				return DefaultValue;
			}

			// A non-null value that is not a PageState throws on this cast.
			var pageState = (PageState)value;

			// Tablet is tested before Phone, so a state carrying both flags resolves as tablet.
			if (pageState.HasFlag(PageState.Tablet))
			{
				return GetTabletValue(pageState);
			}
			else if (pageState.HasFlag(PageState.Phone))
			{
				return GetPhoneValue(pageState);
			}

			return DefaultValue;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotSupportedException();
		}

		private object GetTabletValue(PageState state)
		{
			// Narrow is tested before Medium and Wide, so it wins if several width flags are set.
			// For example, Tablet|Medium with TabletMediumValue unset returns TabletValue.
			if (state.HasFlag(PageState.Narrow))
			{
				return TabletNarrowValue ?? TabletValue;
			}
			else if (state.HasFlag(PageState.Medium))
			{
				return TabletMediumValue ?? TabletValue;
			}
			else if (state.HasFlag(PageState.Wide))
			{
				return TabletWideValue ?? TabletValue;
			}

			return TabletValue;
		}

		private object GetPhoneValue(PageState state)
		{
			// Same order and fallback as the tablet branch, using the phone-specific properties
			// and PhoneValue.
			if (state.HasFlag(PageState.Narrow))
			{
				return PhoneNarrowValue ?? PhoneValue;
			}
			else if (state.HasFlag(PageState.Medium))
			{
				return PhoneMediumValue ?? PhoneValue;
			}
			else if (state.HasFlag(PageState.Wide))
			{
				return PhoneWideValue ?? PhoneValue;
			}

			return PhoneValue;
		}
	}
}
