/*
 * Builds the forgot password form. It holds the server's error text, a TextBlock fed with the
 * form's messages through FormMessages.SourceProperty, an email box bound two-way to the
 * DataContext's indexer, and the reset button. The constructor goes through InitializeComponent,
 * which puts a fresh GetContent tree in Content.
 */
using Uno.Extensions;
using ValsaLia.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Login
{
	/// <summary>
	/// Forgot password (ForgotPasswordViewModel): the server's error, the email field, the form's rule message and the
	/// reset command.
	/// </summary>
	public sealed class ForgotPasswordContent : UserControl
	{
		public ForgotPasswordContent()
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
					new TextBlock() { Name = "txtServerError" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[ServerError]") })),
					new TextBlock() { Name = "txtMessage" }.Apply(c => c.SetBinding(FormMessages.SourceProperty, new Binding { Path = new PropertyPath("[Form]") })),
					new TextBox() { Name = "txtEmail" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Email]"), Mode = BindingMode.TwoWay })),
					new Button() { Name = "btnResetPassword", Content = "RESET PASSWORD" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ResetPasswordCommand]") })),
				}
			};
		}
	}
}
