// Stand-in for the maker's fluent helper (velneNex.Umbrella.Extensions.ObjectExtensions.Apply): set up an object inside
// an expression, as the views' and the navigation's wiring chain it.
using System;

namespace velneNex.Umbrella.Extensions
{
	public static class FluentObjectExtensions
	{
		/// <summary>
		/// Runs the action on the instance and returns the instance.
		/// </summary>
		public static T Apply<T>(this T instance, Action<T> action)
		{
			action(instance);
			return instance;
		}
	}
}
