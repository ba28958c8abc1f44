// Stand-in for helpers of the maker's general extensions (velneNex.Umbrella.Extensions) that view models call:
// null-safe equality, negation of a boolean stream, current-culture formatting and a type's interfaces.
using System;
using System.Globalization;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Extensions
{
	public static class SafeExtensions
	{
		/// <summary>
		/// Equals, true for two nulls and false for one.
		/// </summary>
		public static bool SafeEquals<T>(this T value, T other) => value == null ? other == null : value.Equals(other);

		public static IObservable<bool> Negate(this IObservable<bool> source) => source.Select(value => !value);

		public static string CurrentCultureFormat(this string format, params object[] args) => string.Format(CultureInfo.CurrentCulture, format, args);

		/// <summary>
		/// Every interface the type implements, including those of its base types and other interfaces.
		/// </summary>
		public static Type[] GetAllInterfaces(this Type type) => type.GetInterfaces();
	}
}
