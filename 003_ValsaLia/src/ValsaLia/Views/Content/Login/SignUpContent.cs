/*
 * Builds the email sign-up form inside a ScrollViewer: a message line fed through
 * FormMessages.SourceProperty, a field for each form value, and a sign-up button. Every field is
 * bound two-way to the DataContext's string indexer under the key in its path, so editing a field
 * writes straight back to that entry. Only Birthdate passes through a converter, and every
 * instance shares it through StaticResources.
 */
using Uno.Extensions;
using ValsaLia.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Login
{
	/// <summary>
	/// Sign up with email (SignUpViewModel): a field for each value of the form, the form's rule message and sign up.
	/// </summary>
	public sealed class SignUpContent : UserControl
	{
		public SignUpContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// Returns a ScrollViewer holding the StackPanel, not a StackPanel as most content classes
		/// here do, so a caller taking the tree gets that type.
		/// </summary>
		public ScrollViewer GetContent()
		{
			// The passwords are PasswordBoxes whose Password property carries the binding.
			// Password and ConfirmPassword go to separate keys, and nothing in this view compares
			// them. The Birthdate binding is two-way, so its converter runs both ways: it turns
			// the date into text for display and turns typed text back.
			return new ScrollViewer()
			{
				Content = new StackPanel()
				{
					Children =
					{
						new TextBlock() { Name = "txtMessage" }.Apply(c => c.SetBinding(FormMessages.SourceProperty, new Binding { Path = new PropertyPath("[Form]") })),
						new TextBox() { Name = "txtUserName" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[UserName]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtEmail" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Email]"), Mode = BindingMode.TwoWay })),
						new PasswordBox() { Name = "txtPassword" }.Apply(c => c.SetBinding("Password", new Binding { Path = new PropertyPath("[Password]"), Mode = BindingMode.TwoWay })),
						new PasswordBox() { Name = "txtConfirmPassword" }.Apply(c => c.SetBinding("Password", new Binding { Path = new PropertyPath("[ConfirmPassword]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtGender" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Gender]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtBirthdate" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Birthdate]"), Mode = BindingMode.TwoWay, Converter = StaticResources.dateConverter })),
						new TextBox() { Name = "txtPostalCode" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[PostalCode]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtCountry" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Country]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtProvince" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Province]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtPhoneNumber" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[PhoneNumber]"), Mode = BindingMode.TwoWay })),
						new Button() { Name = "btnSignUp", Content = "SIGN UP" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[SignUp]") })),
					}
				}
			};
		}

		private class StaticResources
		{
			/// <summary>
			/// A static readonly converter, built once for the type and used by every
			/// SignUpContent.
			/// </summary>
			public static readonly global::ValsaLia.Views.Converters.FromDateToStringConverter dateConverter = new global::ValsaLia.Views.Converters.FromDateToStringConverter();
		}
	}
}
