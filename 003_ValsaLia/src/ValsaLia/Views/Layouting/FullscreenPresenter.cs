using Uno.Extensions;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Layouting
{
	/// <summary>
	/// A modal over the whole screen: Child, where its pages go, fills it.
	/// </summary>
	public sealed class FullscreenPresenter : Grid
	{
		public FullscreenPresenter()
		{
			Children.Add(new Grid() { Name = "child" }.Apply(c => Child = c));
		}

		/// <summary>
		/// Where the pages of this presenter go.
		/// </summary>
		public Grid Child { get; private set; }
	}
}
