/*
 * Page view model hosting one VideoTestViewModel as a child named "VideoTestViewModel".
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Content.Diagnostics;

namespace ValsaLia.Presentation.Pages.Diagnostics
{
	public class VideoTestPageViewModel : ViewModelBase
	{
		public VideoTestPageViewModel()
		{
			Build(b => b.Children(cb => cb.Add("VideoTestViewModel", new VideoTestViewModel())));
		}
	}
}
