using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Pages.Diagnostics
{
	/// <summary>
	/// The style guide page (StyleGuideDiagnosticsPageViewModel): the style guide's and the project's versions, from
	/// its child view model.
	/// </summary>
	public sealed class StyleGuideDiagnosticsPage : Page
	{
		public StyleGuideDiagnosticsPage()
		{
			Content = new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtStyleGuideVersion" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[StyleGuideVersion]") })),
					new TextBlock() { Name = "txtProjectVersion" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[ProjectVersion]") })),
				}
			}.Apply(c => c.SetBinding("DataContext", new Binding { Path = new PropertyPath("[StyleGuideViewModel]") }));
		}
	}
}
