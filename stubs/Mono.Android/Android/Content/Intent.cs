// Stand-in for the Android OS API (Android.Content.Intent, Android.OS.Bundle): an intent names the component it is
// for, or its action, and carries extras in a bundle.
using System;
using System.Collections.Generic;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		internal Dictionary<string, object> Values { get; } = new Dictionary<string, object>();
	}
}

namespace Android.Content
{
	public partial class Intent : Java.Lang.Object
	{
		public Intent(Context context, Type type)
		{
			Component = type;
		}

		public Intent(string action)
		{
			Action = action;
		}

		/// <summary>
		/// The class of the activity, service or receiver the intent is for.
		/// </summary>
		public Type Component { get; internal set; }

		public string Action { get; set; }

		public Android.OS.Bundle Extras { get; } = new Android.OS.Bundle();

		public Intent PutExtras(Android.OS.Bundle extras)
		{
			foreach (var extra in extras.Values)
			{
				Extras.Values[extra.Key] = extra.Value;
			}
			return this;
		}

		public Intent SetAction(string action)
		{
			Action = action;
			return this;
		}

		public Intent PutExtra(string name, string value) => Put(name, value);

		public Intent PutExtra(string name, long value) => Put(name, value);

		public string GetStringExtra(string name) => Extras.Values.TryGetValue(name, out var value) ? value as string : null;

		public long GetLongExtra(string name, long defaultValue) => Extras.Values.TryGetValue(name, out var value) && value is long number ? number : defaultValue;

		private Intent Put(string name, object value)
		{
			Extras.Values[name] = value;
			return this;
		}
	}
}
