/*
 * Immutable countdown snapshot holding an end time and the time left. The shared Null instance has
 * IsNull set and default End and Remaining. It is marked bindable for both binding systems.
 */
using System;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Binding;
using Windows.UI.Xaml.Data;

namespace ApplicationFramework.Entities
{
	[velneNex.Umbrella.Binding.Bindable]
	[Windows.UI.Xaml.Data.Bindable]
	public class CountdownInfo
	{
		public static CountdownInfo Null { get; } = new CountdownInfo(true);

		private CountdownInfo(bool isNull) => IsNull = isNull;

		public CountdownInfo(DateTimeOffset end, TimeSpan remaining) : this(false)
		{
			End = end;
			Remaining = remaining;
		}

		public bool IsNull { get; }

		public DateTimeOffset End { get; }

		public TimeSpan Remaining { get; }
	}
}
