using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// Video test (VideoTestViewModel, which has no values): a notice only, there is no player without a renderer.
	/// </summary>
	public sealed class VideoTest : UserControl
	{
		public VideoTest()
		{
			Content = new TextBlock() { Text = "VIDEO TEST" };
		}
	}
}
