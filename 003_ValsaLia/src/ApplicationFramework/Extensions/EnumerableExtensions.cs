/*
 * Shuffles by sorting on a random key from one shared Random, and puts the result into an array so
 * its order stays fixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ApplicationFramework.Extensions
{
	public static class EnumerableExtensions
	{
		private static readonly Random _random = new Random();

		public static IEnumerable<T> Shuffle<T>(this IEnumerable<T> enumerable) => enumerable.OrderBy(_ => _random.Next()).ToArray();
	}
}
