/*
 * Lays out the logging diagnostics screen. The log location is shown as read-only text, the UDP
 * toggle and host box write back to the DataContext through two-way bindings, and the export
 * button is bound to an indexed command.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// Logging diagnostics (LoggingViewModel): the log folder, the UDP logger settings and export of the latest file.
	/// </summary>
	public sealed class Logging : UserControl
	{
		public Logging()
		{
			// LogLocation, EnableUdpLogger and UdpTargetHost are plain property paths, not indexer
			// keys like the export command, so the DataContext must expose them as properties.
			Content = new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtLogLocation" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("LogLocation") })),
					new ToggleButton() { Name = "tglUdp", Content = "UDP LOGGER" }.Apply(c => c.SetBinding("IsChecked", new Binding { Path = new PropertyPath("EnableUdpLogger"), Mode = BindingMode.TwoWay })),
					new TextBox() { Name = "txtUdpTargetHost" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("UdpTargetHost"), Mode = BindingMode.TwoWay })),
					new Button() { Name = "btnExport", Content = "EXPORT LATEST FILE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ExportLatestFile]") })),
				}
			};
		}
	}
}
