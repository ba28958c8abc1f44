using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Content.Search
{
	/// <summary>
	/// Named only by the binding metadata; the app has no search.
	/// </summary>
	public sealed class SearchResults : UserControl
	{
	}
}
