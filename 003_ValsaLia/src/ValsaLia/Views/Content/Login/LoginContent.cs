/*
 * Builds the email log-in form: a message line fed through FormMessages.SourceProperty, email and
 * password fields bound two-way to the DataContext's indexer, and forgot-password and log-in
 * buttons. Both fields take IsEnabled from LoginInProgress through booleanInverterConverter.
 */
using Uno.Extensions;
using ValsaLia.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Login
{
	/// <summary>
	/// Log in with email and password (LoginViewModel): the two fields, the form's rule message, log in and forgot
	/// password.
	/// </summary>
	public sealed class LoginContent : UserControl
	{
		public LoginContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		public StackPanel GetContent()
		{
			// FallbackValue true keeps both fields enabled while LoginInProgress yields no value,
			// for example before a DataContext is set. Once it has a value, IsEnabled is whatever
			// the converter returns for it.
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtMessage" }.Apply(c => c.SetBinding(FormMessages.SourceProperty, new Binding { Path = new PropertyPath("[Form]") })),
					new TextBox() { Name = "txtEmail" }
						.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Email]"), Mode = BindingMode.TwoWay }))
						.Apply(c => c.SetBinding("IsEnabled", new Binding { Path = new PropertyPath("[LoginInProgress]"), Converter = StaticResources.booleanInverterConverter, FallbackValue = (object)true })),
					new PasswordBox() { Name = "txtPassword" }
						.Apply(c => c.SetBinding("Password", new Binding { Path = new PropertyPath("[Password]"), Mode = BindingMode.TwoWay }))
						.Apply(c => c.SetBinding("IsEnabled", new Binding { Path = new PropertyPath("[LoginInProgress]"), Converter = StaticResources.booleanInverterConverter, FallbackValue = (object)true })),
					new Button() { Name = "btnForgotPassword", Content = "FORGOT PASSWORD?" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ForgotPassword]") })),
					new Button() { Name = "btnLogin", Content = "LOG IN" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[LoginCommand]") })),
				}
			};
		}

		private class StaticResources
		{
			/// <summary>
			/// One converter instance, created once for the type, serves both IsEnabled bindings of
			/// every LoginContent.
			/// </summary>
			public static readonly global::ValsaLia.Views.Converters.BooleanInverterConverter booleanInverterConverter = new global::ValsaLia.Views.Converters.BooleanInverterConverter();
		}
	}
}
