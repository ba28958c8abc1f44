/*
 * Shows the tutorial's page index, with next and close buttons bound to indexed commands on the
 * DataContext.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Tutorial
{
	/// <summary>
	/// The first-run tutorial (TutorialViewModel): the page shown, next while there is a next page, and close.
	/// </summary>
	public sealed class TutorialContent : UserControl
	{
		public TutorialContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// Next takes its Visibility from HasNextTutorial through
		/// GlobalStaticResources.boolToVisibility. With FallbackValue Collapsed, it stays hidden
		/// whenever that key yields no value, for example before a DataContext is set. Close has no
		/// visibility binding.
		/// </summary>
		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtPageIndex" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[PageIndex]") })),
					new Button() { Name = "btnNext", Content = "NEXT" }
						.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[OnNext]") }))
						.Apply(c => c.SetBinding("Visibility", new Binding { Path = new PropertyPath("[HasNextTutorial]"), Converter = GlobalStaticResources.boolToVisibility, FallbackValue = (object)Visibility.Collapsed })),
					new Button() { Name = "btnClose", Content = "CLOSE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Close]") })),
				}
			};
		}
	}
}
