/*
 * Builds the server settings screen: the current environment name, buttons that switch to
 * production or dev, two-way toggles for system time and demo mode, and the simulated time shown
 * under its toggle. Every binding goes through the DataContext's string indexer.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// Server environment and simulated time (TriviaSettingsViewModel).
	/// </summary>
	public sealed class TriviaSettings : UserControl
	{
		public TriviaSettings()
		{
			// Both toggles write their state back through two-way indexer bindings, so the indexer
			// must accept sets for IsUsingSystime and IsDemo, not just gets.
			Content = new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtCurrentEnvironment" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[CurrentEnvironment]") })),
					new Button() { Name = "btnProduction", Content = "PRODUCTION" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[SwitchToProduction]") })),
					new Button() { Name = "btnDev", Content = "DEV" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[SwitchToDev]") })),
					new ToggleButton() { Name = "tglUseSystime", Content = "USE SYSTEM TIME" }.Apply(c => c.SetBinding("IsChecked", new Binding { Path = new PropertyPath("[IsUsingSystime]"), Mode = BindingMode.TwoWay })),
					new TextBlock() { Name = "txtSystime" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Systime]") })),
					new ToggleButton() { Name = "tglDemo", Content = "DEMO" }.Apply(c => c.SetBinding("IsChecked", new Binding { Path = new PropertyPath("[IsDemo]"), Mode = BindingMode.TwoWay })),
				}
			};
		}
	}
}
