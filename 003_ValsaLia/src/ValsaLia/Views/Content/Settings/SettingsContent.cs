/*
 * Builds the settings screen. It shows the current user's name and email, two ViewActivityButtons
 * for the account and about pages, and buttons bound to the terms, legal, privacy and sign-out
 * commands.
 */
using Uno.Extensions;
using velneNex.Umbrella.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Settings
{
	/// <summary>
	/// Settings (SettingsViewModel): the current user, the account and about pages, the legal links and sign out.
	/// </summary>
	public sealed class SettingsContent : UserControl
	{
		public SettingsContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// [CurrentUser].Name mixes an indexer key with a property step: the indexer returns the
		/// user, and Name is read from it. When CurrentUser has no value, both text blocks stay
		/// empty. The account and about buttons have no Command binding and carry only Activity
		/// strings.
		/// </summary>
		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtUserName" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[CurrentUser].Name") })),
					new TextBlock() { Name = "txtUserEmail" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[CurrentUser].Email") })),
					new ViewActivityButton() { Name = "btnAccount", Content = "ACCOUNT", Activity = "Account" },
					new ViewActivityButton() { Name = "btnAbout", Content = "ABOUT", Activity = "About" },
					new Button() { Name = "btnTermsOfUse", Content = "TERMS OF USE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ToTermsOfUse]") })),
					new Button() { Name = "btnLegal", Content = "LEGAL" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ToLegal]") })),
					new Button() { Name = "btnPrivacyPolicy", Content = "PRIVACY POLICY" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ToPrivacyPolicy]") })),
					new Button() { Name = "btnSignOut", Content = "SIGN OUT" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[SignOut]") })),
				}
			};
		}
	}
}
