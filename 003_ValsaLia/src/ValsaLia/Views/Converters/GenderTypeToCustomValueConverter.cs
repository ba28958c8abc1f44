/*
 * Maps a GenderType to one of three values set in markup. UnspecifiedValue is the fallback for
 * null, for non-GenderType input and for any gender other than Male or Female.
 */
using System;
using ValsaLia.Entities;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class GenderTypeToCustomValueConverter : velneNex.Umbrella.Views.Converters.ConverterBase
	{
		public object UnspecifiedValue { get; set; }
		public object MaleValue { get; set; }
		public object FemaleValue { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			if (value == null || !(value is GenderType))
			{
				return UnspecifiedValue;
			}

			switch ((GenderType)value)
			{
				case GenderType.Male:
					return MaleValue;

				case GenderType.Female:
					return FemaleValue;

				default:
					return UnspecifiedValue;
			}
		}
	}
}
