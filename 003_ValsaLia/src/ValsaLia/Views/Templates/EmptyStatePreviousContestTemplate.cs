using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Templates
{
	/// <summary>
	/// Shown in place of the previous contest while there is none.
	/// </summary>
	public sealed class EmptyStatePreviousContestTemplate : UserControl
	{
		public EmptyStatePreviousContestTemplate()
		{
			Content = new TextBlock() { Name = "txtNoPreviousContest", Style = GlobalStaticResources.Typo03, Text = "NO PREVIOUS CONTEST YET" };
		}
	}
}
