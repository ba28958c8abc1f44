/*
 * Shows the DataContext's [Leaderboard] entry through an AsyncValuePresenter, bound as its
 * DataSource. Once a value is present, the ValueTemplate lists that value's Data member in an
 * ItemsControl, drawing each item with UserProfileTemplate.
 */
using Uno.Extensions;
using velneNex.Umbrella.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Contest
{
	/// <summary>
	/// The leaderboard (LeaderboardViewModel): its entries once loaded, the user's first.
	/// </summary>
	public sealed class LeaderboardContent : UserControl
	{
		public LeaderboardContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		public AsyncValuePresenter GetContent()
		{
			return new AsyncValuePresenter()
			{
				ValueTemplate = new DataTemplate(() =>
					new ItemsControl()
					{
						Name = "lstLeaderboard",
						ItemTemplate = new DataTemplate(() => new global::ValsaLia.Views.Templates.UserProfileTemplate()),
					}.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("Data") }))),
			}.Apply(c => c.SetBinding(AsyncValuePresenter.DataSourceProperty, new Binding { Path = new PropertyPath("[Leaderboard]") }));
		}
	}
}
