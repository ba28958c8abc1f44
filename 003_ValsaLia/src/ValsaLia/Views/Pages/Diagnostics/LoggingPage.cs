using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Pages.Diagnostics
{
	/// <summary>
	/// The logging page (LoggingPageViewModel): the logging tool, on its child view model.
	/// </summary>
	public sealed class LoggingPage : Page
	{
		public LoggingPage()
		{
			Content = new global::ValsaLia.Views.Content.Diagnostics.Logging().Apply(c => c.SetBinding("DataContext", new Binding { Path = new PropertyPath("[LoggingViewModel]") }));
		}
	}
}
