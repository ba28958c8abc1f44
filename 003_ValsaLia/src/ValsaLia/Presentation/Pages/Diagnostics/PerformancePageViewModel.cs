/*
 * Page view model that hosts one PerformanceViewModel as a child named "PerformanceViewModel".
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Content.Diagnostics;

namespace ValsaLia.Presentation.Pages.Diagnostics
{
	public class PerformancePageViewModel : ViewModelBase
	{
		public PerformancePageViewModel()
		{
			Build(b => b.Children(cb => cb.Add("PerformanceViewModel", new PerformanceViewModel())));
		}
	}
}
