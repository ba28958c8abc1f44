/*
 * Builds the change-password form. It holds the server's error text, a message line fed through
 * FormMessages.SourceProperty, new and retyped password boxes bound two-way to the DataContext's
 * indexer, and forgot-password and change buttons. The constructor puts a fresh GetContent tree in
 * Content.
 */
using Uno.Extensions;
using ValsaLia.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Settings
{
	/// <summary>
	/// Change password (ChangePasswordViewModel): the server's error, the two password fields, the form's rule message,
	/// forgot password and change.
	/// </summary>
	public sealed class ChangePasswordContent : UserControl
	{
		public ChangePasswordContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// The two PasswordBoxes bind Password to separate keys, NewPassword and RetypeNewPassword,
		/// and nothing in this view compares them. There is no field for the current password.
		/// </summary>
		public StackPanel GetContent()
		{
			return new StackPanel()
			{
				Children =
				{
					new TextBlock() { Name = "txtServerError" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[ServerError]") })),
					new TextBlock() { Name = "txtMessage" }.Apply(c => c.SetBinding(FormMessages.SourceProperty, new Binding { Path = new PropertyPath("[Form]") })),
					new PasswordBox() { Name = "txtNewPassword" }.Apply(c => c.SetBinding("Password", new Binding { Path = new PropertyPath("[NewPassword]"), Mode = BindingMode.TwoWay })),
					new PasswordBox() { Name = "txtRetypeNewPassword" }.Apply(c => c.SetBinding("Password", new Binding { Path = new PropertyPath("[RetypeNewPassword]"), Mode = BindingMode.TwoWay })),
					new Button() { Name = "btnForgotPassword", Content = "FORGOT PASSWORD?" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ForgotPassword]") })),
					new Button() { Name = "btnChangePassword", Content = "CHANGE PASSWORD" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ChangePasswordCommand]") })),
				}
			};
		}
	}
}
