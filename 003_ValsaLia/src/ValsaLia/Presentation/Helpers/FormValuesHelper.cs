/*
 * Normalizes and checks raw phone input by stripping common separators, reporting any leftover
 * non-digit characters and counting the digits.
 */
using velneNex.Umbrella.Extensions;
using System.Text.RegularExpressions;

namespace ValsaLia.Presentation.Helpers
{
	public static class FormValuesHelper
	{
		public static string TrimPhoneNumber(this string rawPhoneNumber)
		{
			if (rawPhoneNumber.IsNullOrWhiteSpace())
				return string.Empty;

			return rawPhoneNumber
				.Replace(" ", "")
				.Replace(".", "")
				.Replace("-", "")
				.Replace("+", "")
				.Replace("_", "")
				.Replace("(", "")
				.Replace(")", "")
				.Replace("[", "")
				.Replace("]", "")
				.Replace("\t", "")
				.Trim();
		}

		/// <summary>
		/// The result is what remains after separators and digits are removed, so "+1 (555)" gives
		/// empty and "55a5" gives "a".
		/// </summary>
		public static string InvalidPhoneCharacters(string rawPhoneNumber)
		{
			return Regex.Replace(TrimPhoneNumber(rawPhoneNumber), "[0-9]", string.Empty);
		}

		/// <summary>
		/// Digits are counted on the raw text, so separators do not matter: "+1 (555)" gives 4.
		/// </summary>
		public static int PhoneNumberDigits(string rawPhoneNumber)
		{
			if (rawPhoneNumber.IsNullOrWhiteSpace())
				return 0;

			return Regex.Replace(rawPhoneNumber, "[^0-9]", string.Empty).Length;
		}
	}
}
