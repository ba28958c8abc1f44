/*
 * Shows the view pool's statistics: a title, and a list with one horizontal row for each tracked
 * activity giving its name, score and maximum alive count. The title and the list come from the
 * DataContext's indexer, while each row's fields are plain properties of its item.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// The view pool's statistics (SelfLearningPredictiveViewPoolViewModel): its title and the activities it tracks.
	/// </summary>
	public sealed class ViewPool : UserControl
	{
		public ViewPool()
		{
			// The row template is a factory, so each shown item gets its own StackPanel. The names
			// txtActivity, txtScore and txtMaxAliveCount therefore repeat once per row.
			Content = new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtTitle" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Title]") })),
					new ItemsControl()
					{
						Name = "lstActivities",
						ItemTemplate = new DataTemplate(() => new StackPanel()
						{
							Orientation = Orientation.Horizontal,
							Children =
							{
								new TextBlock() { Name = "txtActivity" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Activity") })),
								new TextBlock() { Name = "txtScore" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Score") })),
								new TextBlock() { Name = "txtMaxAliveCount" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("MaxAliveCount") })),
							}
						}),
					}.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("[Activities]") })),
				}
			};
		}
	}
}
