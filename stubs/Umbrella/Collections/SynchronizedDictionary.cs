// Stand-in for the maker's velneNex.Umbrella.Collections.SynchronizedDictionary<TKey, TValue>: a dictionary that
// threads may share, here over a ConcurrentDictionary.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace velneNex.Umbrella.Collections
{
	public class SynchronizedDictionary<TKey, TValue>
	{
		private readonly ConcurrentDictionary<TKey, TValue> _items = new ConcurrentDictionary<TKey, TValue>();

		/// <summary>
		/// Throws ArgumentException when the key is already there.
		/// </summary>
		public void Add(TKey key, TValue value)
		{
			if (!_items.TryAdd(key, value))
			{
				throw new ArgumentException("An item with the same key has already been added.", nameof(key));
			}
		}

		/// <summary>
		/// The value for the key, added from the factory when missing. Racing callers may each run the factory, but
		/// all get the one value stored.
		/// </summary>
		public TValue GetOrAdd(TKey key, Func<TKey, TValue> valueFactory)
		{
			return _items.GetOrAdd(key, valueFactory);
		}

		public TValue GetValueOrDefault(TKey key)
		{
			return _items.TryGetValue(key, out var value) ? value : default(TValue);
		}

		internal KeyValuePair<TKey, TValue>[] ToArray()
		{
			return _items.ToArray();
		}
	}

	public static class SynchronizedDictionaryExtensions
	{
		/// <summary>
		/// A snapshot of the entries taken at one moment.
		/// </summary>
		public static KeyValuePair<TKey, TValue>[] ToArrayLocked<TKey, TValue>(this SynchronizedDictionary<TKey, TValue> dictionary)
		{
			return dictionary.ToArray();
		}
	}
}
