using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Pages.Diagnostics
{
	/// <summary>
	/// The performance page (PerformancePageViewModel): the counters, on their child view model.
	/// </summary>
	public sealed class PerformancePage : Page
	{
		public PerformancePage()
		{
			Content = new global::ValsaLia.Views.Content.Diagnostics.Performance().Apply(c => c.SetBinding("DataContext", new Binding { Path = new PropertyPath("[PerformanceViewModel]") }));
		}
	}
}
