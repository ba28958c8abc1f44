/*
 * Lets a tester pick one event from a combo box and run the decrypt command. The chosen event is
 * written back to the DataContext's SelectedEvent entry through a two-way binding.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// Security testing (SecurityTestingViewModel): pick an event of the active campaign and decrypt its content.
	/// </summary>
	public sealed class SecurityTesting : UserControl
	{
		public SecurityTesting()
		{
			Content = new StackPanel()
			{
				Children =
				{
					new ComboBox()
					{
						// Each item is shown by its Id. The items come from
						// [ActiveCampaign].Data.Events, so if the active campaign or its Data has
						// no value the list stays empty.
						Name = "cmbEvents",
						ItemTemplate = new DataTemplate(() => new TextBlock().Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("Id") }))),
					}
						.Apply(c => c.SetBinding("ItemsSource", new Binding { Path = new PropertyPath("[ActiveCampaign].Data.Events") }))
						.Apply(c => c.SetBinding("SelectedItem", new Binding { Path = new PropertyPath("[SelectedEvent]"), Mode = BindingMode.TwoWay })),
					new Button() { Name = "btnDecrypt", Content = "DECRYPT" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Decrypt]") })),
				}
			};
		}
	}
}
