// Stand-in for the UI framework's element contract and small XAML types (Windows.UI.Xaml, .Data, .Input): the
// element a view model's view is (its DataContext and load events), value converters, and input scopes.
using System;

namespace Windows.UI.Xaml
{
	/// <summary>
	/// An element of the visual tree, as the views layer hands it to a view model's view.
	/// </summary>
	public interface IFrameworkElement
	{
		/// <summary>
		/// The object the element's bindings read from; inherited by child elements that set none.
		/// </summary>
		object DataContext { get; set; }

		/// <summary>
		/// Whether the element is in a loaded visual tree.
		/// </summary>
		bool IsLoaded { get; }

		/// <summary>
		/// Raised when the element enters a loaded visual tree.
		/// </summary>
		event RoutedEventHandler Loaded;

		/// <summary>
		/// Raised when the element leaves the loaded visual tree.
		/// </summary>
		event RoutedEventHandler Unloaded;
	}

	public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

	public class RoutedEventArgs : EventArgs
	{
		public RoutedEventArgs(object originalSource = null)
		{
			OriginalSource = originalSource;
		}

		/// <summary>
		/// The element that raised the event first.
		/// </summary>
		public object OriginalSource { get; }
	}
}

namespace Windows.UI.Xaml.Data
{
	/// <summary>
	/// Converts a value on its way from a binding's source to its target, and back for two-way bindings.
	/// </summary>
	public interface IValueConverter
	{
		object Convert(object value, Type targetType, object parameter, string language);

		object ConvertBack(object value, Type targetType, object parameter, string language);
	}
}

namespace Windows.UI.Xaml.Input
{
	/// <summary>
	/// The kind of text an input field expects, which picks the soft keyboard.
	/// </summary>
	public enum InputScopeNameValue
	{
		Default = 0,
		EmailSmtpAddress = 5,
	}
}
