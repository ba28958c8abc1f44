/*
 * Shows a fixed no-connection notice above a retry button bound to the DataContext's
 * RefreshConnection command. The notice has no binding, so its text never changes.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.OfflineMode
{
	/// <summary>
	/// The offline screen (OfflineModeViewModel): the notice and retry.
	/// </summary>
	public sealed class OfflineModeContent : UserControl
	{
		public OfflineModeContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Text = "NO INTERNET CONNECTION" },
					new Button() { Name = "btnRetry", Content = "RETRY" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[RefreshConnection]") })),
				}
			};
		}
	}
}
