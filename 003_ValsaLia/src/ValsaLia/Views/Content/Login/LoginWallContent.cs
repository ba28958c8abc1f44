/*
 * Builds the sign-in gate: three buttons bound to social sign-on commands through the
 * DataContext's indexer, and two ViewActivityButtons for the email log-in and sign-up screens.
 */
using Uno.Extensions;
using velneNex.Umbrella.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Login
{
	/// <summary>
	/// The sign-in gate (LoginWallViewModel): the three social sign-on commands, and the ways to the email log-in and
	/// sign-up pages.
	/// </summary>
	public sealed class LoginWallContent : UserControl
	{
		public LoginWallContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// The two ViewActivityButtons have no Command binding. Each carries only an Activity
		/// string, "Login" or "SignUp".
		/// </summary>
		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new Button() { Name = "btnFacebook", Content = "CONTINUE WITH FACEBOOK" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[FacebookSignOn]") })),
					new Button() { Name = "btnGoogle", Content = "CONTINUE WITH GOOGLE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[GoogleSignOn]") })),
					new Button() { Name = "btnTwitter", Content = "CONTINUE WITH TWITTER" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[TwitterSignOn]") })),
					new ViewActivityButton() { Name = "btnLogin", Content = "LOG IN", Activity = "Login" },
					new ViewActivityButton() { Name = "btnSignUp", Content = "SIGN UP", Activity = "SignUp" },
				}
			};
		}
	}
}
