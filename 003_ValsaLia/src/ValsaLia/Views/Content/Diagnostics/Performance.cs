/*
 * Builds the performance counters screen: a two-way toggle for IsEnabled, refresh and reset
 * buttons bound to indexed commands, and an ItemsControl listing Events.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// Performance counters (PerformanceViewModel): counting on or off, the counters, refresh and reset.
	/// </summary>
	public sealed class Performance : UserControl
	{
		public Performance()
		{
			// Events is bound with no item template, so each entry is shown as a bare item, which
			// for a plain object is its ToString text.
			Content = new StackPanel()
			{
				Children =
				{
					new ToggleButton() { Name = "tglEnabled", Content = "ENABLED" }.Apply(c => c.SetBinding("IsChecked", new Binding { Path = new PropertyPath("IsEnabled"), Mode = BindingMode.TwoWay })),
					new Button() { Name = "btnRefresh", Content = "REFRESH" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Refresh]") })),
					new Button() { Name = "btnReset", Content = "RESET" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Reset]") })),
					new ItemsControl() { Name = "lstEvents" }.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("Events") })),
				}
			};
		}
	}
}
