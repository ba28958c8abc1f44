using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Pages.Diagnostics
{
	/// <summary>
	/// The video test page (VideoTestPageViewModel): the video test, on its child view model.
	/// </summary>
	public sealed class VideoTestPage : Page
	{
		public VideoTestPage()
		{
			Content = new global::ValsaLia.Views.Content.Diagnostics.VideoTest().Apply(c => c.SetBinding("DataContext", new Binding { Path = new PropertyPath("[VideoTestViewModel]") }));
		}
	}
}
