using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Content.Menu
{
	/// <summary>
	/// Named only by the binding metadata; the side menu itself is MenuPresenter's.
	/// </summary>
	public sealed class MainMenu : UserControl
	{
	}
}
