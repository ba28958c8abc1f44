using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Templates
{
	/// <summary>
	/// A leaderboard entry's player (its data context is a LeaderboardItem): position, name and score.
	/// </summary>
	public sealed class UserProfileTemplate : UserControl
	{
		public UserProfileTemplate()
		{
			Content = new StackPanel()
			{
				Orientation = Orientation.Horizontal,
				Children =
				{
					new TextBlock() { Name = "txtPosition" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Position") })),
					new TextBlock() { Name = "txtName" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("User.Name") })),
					new TextBlock() { Name = "txtScore" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Score") })),
				}
			};
		}
	}
}
