/*
 * Shows a legal agreement's title and its text inside a ScrollViewer, with disagree and agree
 * buttons bound to indexed commands on the DataContext.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Login
{
	/// <summary>
	/// The legal agreement picker (LegalAgreementViewModel): its title and text, agree and disagree.
	/// </summary>
	public sealed class LegalAgreementContent : UserControl
	{
		public LegalAgreementContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		public StackPanel GetContent()
		{
			// Only the agreement text sits in the ScrollViewer. The title and both buttons are
			// direct children of the StackPanel, with Disagree placed before Agree.
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtTitle" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[LegalAgreementTitle]") })),
					new ScrollViewer()
					{
						Content = new TextBlock() { Name = "txtContent" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[LegalAgreementContent]") })),
					},
					new Button() { Name = "btnDisagree", Content = "DISAGREE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Disagree]") })),
					new Button() { Name = "btnAgree", Content = "AGREE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[Agree]") })),
				}
			};
		}
	}
}
