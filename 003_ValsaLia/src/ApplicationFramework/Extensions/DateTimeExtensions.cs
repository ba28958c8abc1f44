/*
 * Gives whole years from a date until today, one less if this year's anniversary is still ahead.
 */
using System;

namespace ApplicationFramework.Extensions
{
	public static class DateTimeExtensions
	{
		public static int GetAge(this DateTime date)
		{
			var today = DateTime.Today;

			var age = today.Year - date.Year;
			if (date > today.AddYears(-age)) age--;

			return age;
		}
	}
}
