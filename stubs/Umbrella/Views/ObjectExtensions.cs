// Stand-in for the maker's fluent helper (velneNex.Umbrella.Extensions.ObjectExtensions.Apply): set up an object inside
// an expression, as the views' and the navigation's wiring chain it. It hands on to the UI framework's own Apply.
using System;

namespace velneNex.Umbrella.Extensions
{
	public static class FluentObjectExtensions
	{
		/// <summary>
		/// Runs the action on the instance and returns the instance.
		/// </summary>
		public static T Apply<T>(this T instance, Action<T> action) => Uno.Extensions.ObjectExtensions.Apply(instance, action);
	}
}
