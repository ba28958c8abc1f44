using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Pages.Diagnostics
{
	/// <summary>
	/// The diagnostics hub's page (DiagnosticsPageViewModel): the hub, on its child view model.
	/// </summary>
	public sealed class DiagnosticsPage : Page
	{
		public DiagnosticsPage()
		{
			Content = new global::ValsaLia.Views.Content.Diagnostics.Diagnostics().Apply(c => c.SetBinding("DataContext", new Binding { Path = new PropertyPath("[DiagnosticsViewModel]") }));
		}
	}
}
