/*
 * Picks a template for a leaderboard entry. The current user's row comes first, then the
 * first-place row, then the default row. Null and non-LeaderboardItem items get their own
 * template.
 */
using ValsaLia.Entities;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.TemplateSelectors
{
	public class LeaderboardTemplateSelector : DataTemplateSelector
	{
		public DataTemplate NullValueTemplate { get; set; }
		public DataTemplate UserTemplate { get; set; }
		public DataTemplate WinnerTemplate { get; set; }
		public DataTemplate DefaultTemplate { get; set; }

		protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
		{
			return SelectTemplateCore(item);
		}

		protected override DataTemplate SelectTemplateCore(object item)
		{
			var leaderboardItem = item as LeaderboardItem;
			if (leaderboardItem == null)
			{
				return NullValueTemplate;
			}
			// This is checked before Position, so a current user in first place gets UserTemplate
			// rather than WinnerTemplate.
			if (leaderboardItem.IsCurrentUser)
			{
				return UserTemplate;
			}
			if (leaderboardItem.Position == 1)
			{
				return WinnerTemplate;
			}
			return DefaultTemplate;
		}
	}
}
