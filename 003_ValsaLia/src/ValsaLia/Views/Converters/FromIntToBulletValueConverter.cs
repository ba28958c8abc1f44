/*
 * Turns an int into a one- or two-character label drawn from the characters of BulletDictionnary.
 */
using System;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Converters
{
	public class FromIntToBulletValueConverter : velneNex.Umbrella.Views.Converters.ConverterBase
	{
		public string BulletDictionnary { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			int inputValue = (int)value;

			string outputValue = "";

			if(inputValue >= BulletDictionnary.Length)
			{
				// With a 26-character dictionary, 27 gives 27/26 - 1 = 0 and then 27 % 26 = 1, so
				// the label is the first character followed by the second.
				outputValue += BulletDictionnary[(inputValue)/BulletDictionnary.Length -1].ToString();
			}

			outputValue += BulletDictionnary[inputValue % BulletDictionnary.Length].ToString();

			return outputValue;
		}
	}
}
