/*
 * Picks a brush from a list filled in markup by taking the bound integer modulo the list size, so
 * successive integers cycle through the brushes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace ValsaLia.Views.Converters
{
	public class FromIntToBorderColorConverter : DependencyObject, IValueConverter
	{
		public ColorList SolidColorBrushes { get; set; }

		public FromIntToBorderColorConverter()
		{
			this.SolidColorBrushes = new ColorList();
		}

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			
			var count = SolidColorBrushes.Count();
			// With three brushes, 4 gives 4 % 3 = 1, the second brush. The value must be an int
			// and the list must hold at least one brush. A negative int gives a negative index,
			// for which ElementAtOrDefault returns null.
			var index = (int)value % count;
			return SolidColorBrushes.ElementAtOrDefault(index);
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}

	#region ColorList class

	/// <summary>
	/// A named non-generic list type, so XAML can declare the brushes as children of it.
	/// </summary>
	public class ColorList : List<SolidColorBrush> { };
	#endregion //ColorList class
}
