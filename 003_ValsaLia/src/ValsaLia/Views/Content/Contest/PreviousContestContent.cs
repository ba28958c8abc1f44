/*
 * Builds the previous-contest view in code as a vertical stack of four bound text blocks and two
 * command buttons. The default constructor installs that stack as Content, while GetContent can
 * also be called for a separate tree.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Contest
{
	/// <summary>
	/// The PREVIOUS CONTEST tab (PreviousContestViewModel): the campaign, its winner and the user's rank, the winner's
	/// video link and the leaderboard.
	/// </summary>
	public sealed class PreviousContestContent : UserControl
	{
		public PreviousContestContent()
		{
			// Content is set only here, so without this call the control stays empty.
			this.InitializeComponent();
		}

		/// <summary>
		/// Leaves Content unset: the caller takes GetContent's tree itself.
		/// </summary>
		public PreviousContestContent(bool skipsInitializeComponents)
		{
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// Each call returns a new, unattached tree whose bindings resolve against whatever
		/// DataContext it inherits once placed.
		/// </summary>
		public StackPanel GetContent()
		{
			// Bracketed paths are indexer lookups on that context; the video button passes
			// Winner.Video as its command's parameter.
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtCampaign" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Campaign.Name") })),
					new TextBlock() { Name = "txtWinner" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Winner.User.Name") })),
					new TextBlock() { Name = "txtMyPosition" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("CurrentUser.Position") })),
					new TextBlock() { Name = "txtMyScore" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("CurrentUser.Score") })),
					new Button() { Name = "btnWinnerVideo", Content = "WATCH THE WINNER" }
						.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ToBrowser]") }))
						.Apply(c => c.SetBinding("CommandParameter", new Binding { Path = new PropertyPath("Winner.Video") })),
					new Button() { Name = "btnLeaderboard", Content = "LEADERBOARD" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ToLeaderboard]") })),
				}
			};
		}
	}
}
