using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Layouting
{
	/// <summary>
	/// The plain page frame (MainPresenterViewModel): the page's title above Child, where the pages go.
	/// </summary>
	public sealed class MainPresenter : Grid
	{
		public MainPresenter()
		{
			RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			Children.Add(new TextBlock() { Name = "txtTitle" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Title]") })));
			Children.Add(new Grid() { Name = "child" }.Apply(c => Grid.SetRow(c, 1)).Apply(c => Child = c));
		}

		/// <summary>
		/// Where the pages of this presenter go.
		/// </summary>
		public Panel Child { get; private set; }
	}
}
