using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Layouting
{
	/// <summary>
	/// The settings modal (SettingsPresenterViewModel): HostRoot, the panel that animates in and out, holds the page's
	/// title above Host, where the pages go.
	/// </summary>
	public sealed class SettingsPresenter : Grid
	{
		public SettingsPresenter()
		{
			var host = new Grid() { Name = "host" }.Apply(c => Grid.SetRow(c, 1));
			Children.Add(new Grid()
			{
				Name = "hostRoot",
				RowDefinitions =
				{
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) },
				},
				Children =
				{
					new TextBlock() { Name = "txtTitle" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Title]") })),
					host,
				}
			}.Apply(c => HostRoot = c));
			Host = host;
		}

		/// <summary>
		/// The modal's panel, title and pages together.
		/// </summary>
		public FrameworkElement HostRoot { get; private set; }

		/// <summary>
		/// Where the pages of this presenter go.
		/// </summary>
		public Panel Host { get; private set; }
	}
}
