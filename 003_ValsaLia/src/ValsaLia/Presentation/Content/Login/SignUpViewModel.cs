/*
 * Runs a sign-up form. The constructor resolves services, gives each form property its default
 * value and command through BuildFormProperties, then describes the form in
 * BuildCommonStructuredContent: each field's template, label, length limits and validation rules.
 * When the SignUp command runs, ExecuteSignUp validates the form, builds a UserDetails through
 * AmalgamateUserDetails, asks for legal agreement, registers and signs in. The Birthdate default
 * reads _initialDate through a lambda. _initialDate is assigned only in
 * BuildCommonStructuredContent, so a read before that returns default(DateTimeOffset).
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Windows.UI.Xaml.Input;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using velneNex.Umbrella.Services.Contract.Settings;
using ValsaLia.Entities;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Helpers;
using ValsaLia.Presentation.Extensions;

namespace ValsaLia.Presentation.Content.Login
{
	[Bindable]
	public class SignUpViewModel : ViewModelBase
	{
		private IUserService _accountService;
		private IAuthenticationService _authenticationService;
		private Uno.UI.IResourcesService _resources;
		private ITriviaAnalyticsService _analyticsService;
		private velneNex.Umbrella.Presentation.Navigation.Pickers.IPickerService _pickerService;
		private ISettingsService<string> _settingsService;
		/// <summary>
		/// Set to 366 days before construction time. It is both the date picker's starting date and
		/// the Birthdate default.
		/// </summary>
		private DateTimeOffset _initialDate;

		public SignUpViewModel()
		{
			Build(b => b
				.Services(r => r
					.Resolve(out _accountService)
					.Resolve(out _authenticationService)
					.Resolve(out _resources)
					.Resolve(out _analyticsService)
					.Resolve(out _pickerService)
					.Resolve(out _settingsService))
				.DefineTitle("Title_SignUp")
			);

			BuildFormProperties();
			BuildCommonStructuredContent();
		}

		private void BuildCommonStructuredContent()
		{
			// Subtracting a TimeSpan keeps the clock time and offset of DateTimeOffset.Now and
			// moves only the instant back.
			_initialDate = DateTimeOffset.Now - TimeSpan.FromDays(366);

			Build(b => b
				.StructuredContent(Form, sc =>
				{
					// The calls after each Field(...) set up that field, up to the next Field
					// call. Most text fields share FieldDefaults, which takes a label and a
					// maximum length, and may add a minimum length.
					sc.Template("DefaultContainerTemplate")
						.Field(UserName)
						.Template("DefaultTextBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Name"), Constants.LoginPresentation.NameMaxLength)
						.MinLength(() => _resources, Constants.LoginPresentation.NameMinLength)

						.Field(Email)
						.Template("DefaultTextBoxTemplate")
						.Data("InputScope", InputScopeNameValue.EmailSmtpAddress)
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Email"), Constants.LoginPresentation.EmailMaxLength)
						.FormatEmailAfterTrim(() => _resources)

						.Field(Password)
						.Template("DefaultPasswordBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Password"), Constants.LoginPresentation.PasswordMaxLength)
						.MinLength(() => _resources, Constants.LoginPresentation.PasswordMinLength)

						.Field(ConfirmPassword)
						.Template("DefaultPasswordBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_ConfirmPassword"), Constants.LoginPresentation.PasswordMaxLength)
						.CustomRule(Password, async (p1, p2, ct) => p1 == p2, () => _resources.Get("Validation_Error_PasswordMismatch"))

						.Field(Gender)
						.Template("DefaultComboBoxTemplate")
						.Label(this.Resources().GetString(null, "Label_Gender"))
						.ReferenceAllowableGenders(() => _accountService, () => _resources)
						.Required(this.Resources().GetString(null, "Gender_Require"))
						.Container("FormErrorsContainer", 0d)

						.Field(Birthdate)
						.Template("DatePickerWithPlaceHolderTemplate")
						.Label(this.Resources().GetString(null, "Label_Birthdate"))
						.Data("InitialDate", _initialDate)
						.Container("FormErrorsContainer", 0d)
						.ValidateMinimumAge(() => _resources)

						.Field(PostalCode)
						.Template("DefaultTextBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_PostalCode"), Constants.LoginPresentation.PostalCodeMaxLength)
						.MinLength(() => _resources, Constants.LoginPresentation.PostalCodeMinLength)

						.Field(Country)
						.Template("DefaultComboBoxTemplate")
						.Label(this.Resources().GetString(null, "Label_Country"))
						.ReferenceData(
							Observable.Return(Unit.Default, Schedulers.Default)
								.SelectManyDisposePrevious((_, ct) => ServiceLocator.GetInstance<IUserService>().GetAllowableCountryNames(ct))
						)
						.Required(this.Resources().GetString(null, "Country_Require"))
						.Container("FormErrorsContainer", 0d)

						.Field(Province)
						.Template("DefaultTextBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Province"), Constants.LoginPresentation.ProvinceMaxLength)
						.MinLength(() => _resources, Constants.LoginPresentation.ProvinceMinLength)

						.Field(PhoneNumber)
						.Template("DefaultTextBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_PhoneNumber"), Constants.LoginPresentation.PhoneNumberMaxLength)
						.ValidatePhoneNumber(() => _resources)

						.Field(SignUp)
						.ReadOnly()
						.Template("ActionTemplate")
						.Label(this.Resources().GetString(null, "Label_SignUp"));
				})
			);
		}

		/// <summary>
		/// Each lambda supplies a property's starting value. The text fields start as string.Empty,
		/// so the Trim calls in AmalgamateUserDetails have a string even if the user never types.
		/// Gender and Country start as null until chosen.
		/// </summary>
		private void BuildFormProperties()
		{
			Build(b => b
				.Properties(pb => pb
					.Attach(UserName, () => string.Empty)
					.Attach(Email, () => string.Empty)
					.Attach(Password, () => string.Empty)
					.Attach(ConfirmPassword, () => string.Empty)
					.Attach(Gender, () => null)
					.Attach(Birthdate, () => _initialDate)
					.Attach(PostalCode, () => string.Empty)
					.Attach(Country, () => null)
					.Attach(Province, () => string.Empty)
					.Attach(PhoneNumber, () => string.Empty)
					.AttachUserCommand(SignUp, ExecuteSignUp)
				)
			);
		}

		/// <summary>
		/// Each getter returns its dynamic property through GetProperty&lt;T&gt;. Reading a value
		/// needs an await on GetAwaiter().
		/// </summary>
		private IDynamicProperty<IStructuredContentSource> Form => this.GetProperty<IStructuredContentSource>();
		private IDynamicProperty<string> UserName => this.GetProperty<string>();
		private IDynamicProperty<string> Email => this.GetProperty<string>();
		private IDynamicProperty<string> Password => this.GetProperty<string>();
		private IDynamicProperty<string> ConfirmPassword => this.GetProperty<string>();
		private IDynamicProperty<string> Gender => this.GetProperty<string>();
		private IDynamicProperty<DateTimeOffset?> Birthdate => this.GetProperty<DateTimeOffset?>();
		private IDynamicProperty<string> PostalCode => this.GetProperty<string>();
		private IDynamicProperty<string> Country => this.GetProperty<string>();
		private IDynamicProperty<string> Province => this.GetProperty<string>();
		private IDynamicProperty<string> PhoneNumber => this.GetProperty<string>();
		private IDynamicProperty<ICommand> SignUp => this.GetProperty<ICommand>();

		/// <summary>
		/// Runs only when the form validates. It then collects details, reads the password and asks
		/// for legal agreement before any account call.
		/// </summary>
		private async Task ExecuteSignUp(CancellationToken ct)
		{
			var spec = await Form.GetAwaiter();
			var ruleResultLevel = await spec.ContentRoot.ValidateRules(ct);

			// Results at Information level or lower still let sign-up continue. Any higher level
			// stops the command without doing anything more.
			if (ruleResultLevel <= velneNex.Umbrella.Presentation.StructuredContent.RuleResultLevel.Information)
			{
				var details = await AmalgamateUserDetails(ct);

				var pwd = await Password.GetAwaiter();

				// If the agreement is not accepted, the command ends quietly, with no registration
				// or sign-in.
				var isLegalAccepted = await this.IsLegalAgreementAccepted(ct, _pickerService, _settingsService);

				if (isLegalAccepted)
				{

					// Attempt registration
					if (await _accountService.RegisterByEmail(ct, details, pwd))
					{
						// Analytics are logged only when RegisterByEmail returns true.
						await _analyticsService.LogSignUp(ct, details);
					}

					// Sign-in is attempted after the registration call whatever it returned. It
					// uses the trimmed email and the password exactly as typed.
					await _authenticationService.SignIn(ct, AuthenticationSource.Email, details.Email, pwd);
				}
			}
		}

		/// <summary>
		/// Builds a UserDetails from the current field values. Country is resolved to the service's
		/// country entity rather than kept as the displayed name.
		/// </summary>
		private async Task<UserDetails> AmalgamateUserDetails(CancellationToken ct)
		{
			var allowableCountries = await _accountService.GetAllowableCountries(ct);

			var selectedCountryName = await Country.GetAwaiter();

			// Matches by exact Name. If the chosen name is not in the list, or none is chosen,
			// Country gets the default value.
			var selectedCountry = allowableCountries.FirstOrDefault(c => c.Name == selectedCountryName);

			// Name, Email and PostalCode are trimmed, but Province is not. A null Birthdate falls
			// back to the current time. Address and City are empty, and MaritalStatus and
			// Employment are Unspecified.
			return new UserDetails
			{
				Name = (await UserName.GetAwaiter()).Trim(),
				Email = (await Email.GetAwaiter()).Trim(),
				Gender = (await Gender.GetAwaiter()).GetGenderValueFor(() => _resources),
				Birthdate = (await Birthdate.GetAwaiter()) ?? DateTimeOffset.Now,
				Address = string.Empty,
				PostalCode = (await PostalCode.GetAwaiter()).Trim(),
				Country = selectedCountry,
				Province = await Province.GetAwaiter(),
				City = string.Empty,
				PhoneNumber = (await PhoneNumber.GetAwaiter()).TrimPhoneNumber(),
				MaritalStatus = MaritalStatusType.Unspecified,
				Employment = EmploymentType.Unspecified
			};
		}
	}
}
