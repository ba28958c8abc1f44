/*
 * Lays out the menu frame as a two-row grid: an auto-height bar with the toggle and title, then a
 * star row shared by the page host Child and the side menu. Commands and texts come from indexer
 * bindings on the inherited data context.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Layouting
{
	/// <summary>
	/// The frame of the home pages (MenuPresenterViewModel): a bar with the menu toggle and the title, the side menu
	/// shown while it is opened, and Child, where the pages go.
	/// </summary>
	public sealed class MenuPresenter : Grid
	{
		public MenuPresenter()
		{
			RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			// The bar has no row set, so it sits in row 0.
			Children.Add(new StackPanel()
			{
				Orientation = Orientation.Horizontal,
				Children =
				{
					new Button() { Name = "btnToggleMenu", Content = "MENU" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ToggleMenu]") })),
					new TextBlock() { Name = "txtTitle" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Title]") })),
				}
			});
			Children.Add(new Grid() { Name = "child" }.Apply(c => Grid.SetRow(c, 1)).Apply(c => Child = c));
			// Added after Child in the same row, the menu draws over the pages, and its
			// FallbackValue keeps it collapsed when the IsMenuOpened binding cannot resolve.
			Children.Add(new StackPanel()
			{
				Name = "menu",
				Children =
				{
					new TextBlock() { Name = "txtCurrentUser" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[CurrentUser].Name") })),
					MenuItem("btnToMain", "PLAY", "[ToMain]"),
					MenuItem("btnToLeaderboard", "LEADERBOARD", "[ToLeaderboard]"),
					MenuItem("btnToCharities", "CHARITIES", "[ToCharities]"),
					MenuItem("btnToTutorial", "TUTORIAL", "[ToTutorial]"),
					MenuItem("btnToAccount", "ACCOUNT", "[ToAccount]"),
					MenuItem("btnToSettings", "SETTINGS", "[ToSettings]"),
				}
			}
			.Apply(c => Grid.SetRow(c, 1))
			.Apply(c => c.SetBinding("Visibility", new Binding { Path = new PropertyPath("[IsMenuOpened]"), Converter = GlobalStaticResources.boolToVisibility, FallbackValue = (object)Visibility.Collapsed })));
		}

		/// <summary>
		/// Where the pages of this presenter go.
		/// </summary>
		public Grid Child { get; private set; }

		/// <summary>
		/// Builds one menu button whose Command binds to the given path, e.g. "[ToMain]" reads the
		/// ToMain entry of the context.
		/// </summary>
		private static Button MenuItem(string name, string text, string command)
		{
			return new Button() { Name = name, Content = text }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath(command) }));
		}
	}
}
