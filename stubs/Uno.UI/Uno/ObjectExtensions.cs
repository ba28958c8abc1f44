// Stand-in for the UI framework's object helpers (Uno.Extensions): Apply, which the generated views chain to set up
// an element inside an expression; and Maybe, GetValue and SetValue on an object, which the generated binding metadata
// calls.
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

/// <summary>
/// Maybe, GetValue and SetValue as the generated binding metadata calls them on a bound value or instance typed object in
/// files that import no namespace. Maybe runs the action when the value is not null; GetValue and SetValue hand on to
/// Windows.UI.Xaml.DependencyObjectExtensions. They take object only, so a Maybe or GetValue imported elsewhere stays the
/// better match.
/// </summary>
public static class UnoMetadataExtensions
{
	public static void Maybe(this object value, global::System.Action<object> action)
	{
		if (value != null)
		{
			action(value);
		}
	}

	public static object GetValue(this object instance, object property, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		=> global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, (global::Windows.UI.Xaml.DependencyProperty)property, precedence);

	public static void SetValue(this object instance, object property, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		=> global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, (global::Windows.UI.Xaml.DependencyProperty)property, value, precedence);
}
