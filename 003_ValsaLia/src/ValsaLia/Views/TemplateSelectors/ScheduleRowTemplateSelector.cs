/*
 * Chooses a schedule row template by weekday. Friday, Saturday and Sunday each have a template,
 * and other days use DefaultTemplate. Items that are not a DayOfWeek, including null, get
 * NullValueTemplate.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.TemplateSelectors
{
	public class ScheduleRowTemplateSelector : DataTemplateSelector
	{
		#region Templates

		public DataTemplate FridayTemplate { get; set; }
		public DataTemplate SaturdayTemplate { get; set; }
		public DataTemplate SundayTemplate { get; set; }
		public DataTemplate DefaultTemplate { get; set; }
		public DataTemplate NullValueTemplate { get; set; }

		#endregion //Templates

		protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
		{
			return SelectTemplateCore(item);
		}

		protected override DataTemplate SelectTemplateCore(object item)
		{
			if (item is DayOfWeek)
			{
				var dayOfWeek = (DayOfWeek)item;

				switch (dayOfWeek)
				{
					case DayOfWeek.Sunday:
						// Each weekend template is optional and falls back to DefaultTemplate when
						// unset, so markup may, for example, supply only SundayTemplate.
						return SundayTemplate ?? DefaultTemplate;

					case DayOfWeek.Saturday:
						return SaturdayTemplate ?? DefaultTemplate;

					case DayOfWeek.Friday:
						return FridayTemplate ?? DefaultTemplate;

					default:
						return DefaultTemplate;
				}
			}
			else
			{
				return NullValueTemplate;
			}
		}
	}
}
