/*
 * Page view model that hosts one StyleGuideViewModel as a child named "StyleGuideViewModel".
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Content.Diagnostics;

namespace ValsaLia.Presentation.Pages.Diagnostics
{
	public class StyleGuideDiagnosticsPageViewModel : ViewModelBase
	{
		public StyleGuideDiagnosticsPageViewModel()
		{
			Build(b => b.Children(cb => cb.Add("StyleGuideViewModel", new StyleGuideViewModel())));
		}
	}
}
