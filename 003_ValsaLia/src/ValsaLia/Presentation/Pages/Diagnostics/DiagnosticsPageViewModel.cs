/*
 * Page view model that hosts one DiagnosticsViewModel as a child named "DiagnosticsViewModel".
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Content.Diagnostics;

namespace ValsaLia.Presentation.Pages.Diagnostics
{
	public class DiagnosticsPageViewModel : ViewModelBase
	{
		public DiagnosticsPageViewModel()
		{
			Build(b => b.Children(cb => cb.Add("DiagnosticsViewModel", new DiagnosticsViewModel())));
		}
	}
}
