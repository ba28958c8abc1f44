/*
 * Builds the About screen in code: a fixed VERSION label above a TextBlock whose Text is bound to
 * the DataContext's Version entry through the indexer path [Version].
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.About
{
	/// <summary>
	/// About (AboutViewModel): the app's version.
	/// </summary>
	public sealed class AboutContent : UserControl
	{
		public AboutContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Text = "VERSION" },
					new TextBlock() { Name = "txtVersion" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Version]") })),
				}
			};
		}
	}
}
