/*
 * Builds the account profile form inside a ScrollViewer. It holds a message line fed through
 * FormMessages.SourceProperty, a text field for each profile value bound two-way to the
 * DataContext's string indexer, a change-password button, and a save button bound to
 * UpdateUserInformation. The change-password button takes its visibility from IsSocial through
 * socialToVisibility and falls back to Collapsed when IsSocial yields no value. Both converters
 * are static and created once for the type.
 */
using Uno.Extensions;
using ValsaLia.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Settings
{
	/// <summary>
	/// The account profile (AccountViewModel): a field for each value of the form, the form's rule message, change
	/// password (hidden for a social account) and save.
	/// </summary>
	public sealed class AccountContent : UserControl
	{
		public AccountContent()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// Returns a ScrollViewer wrapping the StackPanel, so a caller that takes the tree directly
		/// gets that type, not a StackPanel.
		/// </summary>
		public ScrollViewer GetContent()
		{
			// The fields are stacked top to bottom in the order listed. There are no password
			// boxes here; the password is reached only through the ChangePassword command. Before
			// a DataContext exists the change-password button is collapsed by its fallback. After
			// that, socialToVisibility alone decides whether it shows.
			return new ScrollViewer()
			{
				Content = new StackPanel()
				{
					Children =
					{
						new TextBlock() { Name = "txtMessage" }.Apply(c => c.SetBinding(FormMessages.SourceProperty, new Binding { Path = new PropertyPath("[Form]") })),
						new TextBox() { Name = "txtUserName" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[UserName]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtEmail" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Email]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtGender" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Gender]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtBirthdate" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Birthdate]"), Mode = BindingMode.TwoWay, Converter = StaticResources.dateConverter })),
						new TextBox() { Name = "txtAddress" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Address]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtPostalCode" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[PostalCode]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtCountry" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Country]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtProvince" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Province]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtCity" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[City]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtPhoneNumber" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[PhoneNumber]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtMaritalStatus" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[MaritalStatus]"), Mode = BindingMode.TwoWay })),
						new TextBox() { Name = "txtEmployment" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[Employment]"), Mode = BindingMode.TwoWay })),
						new Button() { Name = "btnChangePassword", Content = "CHANGE PASSWORD" }
							.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ChangePassword]") }))
							.Apply(c => c.SetBinding("Visibility", new Binding { Path = new PropertyPath("[IsSocial]"), Converter = StaticResources.socialToVisibility, FallbackValue = (object)Visibility.Collapsed })),
						new Button() { Name = "btnSave", Content = "SAVE" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[UpdateUserInformation]") })),
					}
				}
			};
		}

		/// <summary>
		/// Holds converter instances shared by every AccountContent. Static readonly fields are
		/// built once, before first use.
		/// </summary>
		private class StaticResources
		{
			/// <summary>
			/// Birthdate's binding is two-way, so this converter formats the date for the text box
			/// and also turns typed text back when the value is pushed to the DataContext.
			/// </summary>
			public static readonly global::ValsaLia.Views.Converters.FromDateToStringConverter dateConverter = new global::ValsaLia.Views.Converters.FromDateToStringConverter();

			/// <summary>
			/// Visible for an email account (IsSocial false), collapsed for a social one.
			/// </summary>
			public static readonly Windows.UI.Xaml.Data.IValueConverter socialToVisibility = new GlobalStaticResources.FromBoolToVisibilityConverter(true);
		}
	}
}
