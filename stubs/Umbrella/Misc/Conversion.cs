// Stand-in for the maker's value conversion (velneNex.Umbrella.Conversion): converts a value to a type, by a custom
// strategy registered for the pair of types, else as it is when it already is one (reference support), else by the
// framework's enum parsing and IConvertible conversion.
using System;
using System.Collections.Concurrent;
using System.Globalization;

namespace velneNex.Umbrella.Conversion
{
	public interface IConversionExtensions
	{
		/// <summary>
		/// Converts values of TFrom (or derived) to TTo with the strategy from now on.
		/// </summary>
		IConversionExtensions RegisterCustomStrategy<TFrom, TTo>(Func<TFrom, TTo> strategy);

		/// <summary>
		/// The value converted to the type; throws InvalidCastException when no way converts it.
		/// </summary>
		object Convert(object value, Type toType, CultureInfo culture = null);
	}

	public class DefaultConversionExtensions : IConversionExtensions
	{
		private readonly ConcurrentDictionary<(Type From, Type To), Func<object, object>> _strategies = new ConcurrentDictionary<(Type, Type), Func<object, object>>();
		private readonly bool _addReferenceSupport;

		public DefaultConversionExtensions(bool addReferenceSupport = false)
		{
			_addReferenceSupport = addReferenceSupport;
		}

		public IConversionExtensions RegisterCustomStrategy<TFrom, TTo>(Func<TFrom, TTo> strategy)
		{
			_strategies[(typeof(TFrom), typeof(TTo))] = value => strategy((TFrom)value);
			return this;
		}

		public object Convert(object value, Type toType, CultureInfo culture = null)
		{
			culture = culture ?? CultureInfo.InvariantCulture;
			if (value == null)
			{
				return toType.IsValueType && Nullable.GetUnderlyingType(toType) == null ? Activator.CreateInstance(toType) : null;
			}
			for (var from = value.GetType(); from != null; from = from.BaseType)
			{
				if (_strategies.TryGetValue((from, toType), out var strategy))
				{
					return strategy(value);
				}
			}
			foreach (var contract in value.GetType().GetInterfaces())
			{
				if (_strategies.TryGetValue((contract, toType), out var strategy))
				{
					return strategy(value);
				}
			}
			if ((_addReferenceSupport || value.GetType().IsValueType) && toType.IsInstanceOfType(value))
			{
				return value;
			}
			var target = Nullable.GetUnderlyingType(toType) ?? toType;
			if (target.IsEnum)
			{
				return value is string name ? Enum.Parse(target, name, true) : Enum.ToObject(target, value);
			}
			if (target == typeof(string))
			{
				return value is IFormattable formattable ? formattable.ToString(null, culture) : value.ToString();
			}
			if (value is IConvertible)
			{
				return System.Convert.ChangeType(value, target, culture);
			}
			throw new InvalidCastException($"No conversion of {value.GetType()} to {toType}.");
		}
	}
}
