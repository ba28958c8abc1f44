/*
 * Page view model hosting one LoggingViewModel as a child named "LoggingViewModel".
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Content.Diagnostics;

namespace ValsaLia.Presentation.Pages.Diagnostics
{
	public class LoggingPageViewModel : ViewModelBase
	{
		public LoggingPageViewModel()
		{
			Build(b => b.Children(cb => cb.Add("LoggingViewModel", new LoggingViewModel())));
		}
	}
}
