// Stand-in for the UI framework's object helpers (Uno.Extensions): Apply, which the generated views chain to set up
// an element inside an expression.
using System;

namespace Uno.Extensions
{
	public static class ObjectExtensions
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
