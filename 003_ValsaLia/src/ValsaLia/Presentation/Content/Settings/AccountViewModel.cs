/*
 * Drives an account settings screen: it loads the current user's details into bindable properties,
 * lays them out as a validated form, and saves edits back through the user service. The
 * constructor resolves the services and title, attaches the property loaders, and then builds the
 * form from those properties and the shared _initialDate. Most field loaders await the first value
 * of the observed current user and pick one member from it. IsSocial follows the authentication
 * data and hides the email field and the password-change action for social accounts. Submitting
 * validates the whole form, rebuilds a UserDetails from the property values, saves it and
 * completes the activity.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using System.Threading;
using System.Windows.Input;
using ValsaLia.Presentation.Helpers;
using ValsaLia.Entities;
using ValsaLia.Business.Contracts;
using ValsaLia.Client.Contracts;
using Uno.UI;
using ValsaLia.Business.Extensions;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Services.Contract.Settings;
using Windows.UI.Xaml.Input;
using ValsaLia.Presentation.Extensions;
using ValsaLia.Presentation.Activities;
using static ValsaLia.Presentation.Extensions.StructuredContentFieldBuilderExtensions;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;
using System.Net.Mail;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace ValsaLia.Presentation.Content.Settings
{
	[Bindable]
	public class AccountViewModel : ViewModelBase
	{
		IUserService _userService;
		ISettingsService<string> _settingsService;
		IResourcesService _resources;
		/// <summary>
		/// Default date for the birthdate picker, also returned when the user has no usable
		/// birthdate; it is assigned only in BuildCommonStructuredContent, so before that it holds
		/// default(DateTimeOffset).
		/// </summary>
		DateTimeOffset _initialDate;

		/// <summary>
		/// The service fields are filled by the first Build; the loaders and rule lambdas built
		/// afterwards read them lazily through closures such as () =&gt; _resources.
		/// </summary>
		public AccountViewModel()
		{
			// first build
			Build(b => b
				.Services(sb => sb.Resolve(out _userService)
					 .Resolve(out _settingsService)
					 .Resolve(out _resources)
				 )
				.DefineTitle("Title_Account")
			 );

			BuildFormProperties();


			BuildCommonStructuredContent();
		}

		private void BuildCommonStructuredContent()
		{
			// 366 days before the current time, so the picker opens about a year back even when
			// the span covers a leap day.
			_initialDate = (DateTimeOffset.Now) - (TimeSpan.FromDays(366));

			// Each Field call chains template, label, length limits and validation rules for one
			// property. Required rules and the email format rule run with IfAllPreviousAreValid,
			// so they are checked only once the earlier rules on that field pass. Country names
			// come from the user service, resolved through ServiceLocator on Schedulers.Default.
			// Marital status and employment choices are built from every value of their enum
			// types, localized by AsStringArray.
			Build(b => b.StructuredContent(Form,
					sc => sc
						.Template("DefaultContainerTemplate")
						.Field(UserName)
							.Template("DefaultDarkTextBoxTemplate")
							.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Name"), Constants.LoginPresentation.NameMaxLength)
							.MinLength(() => _resources, Constants.LoginPresentation.NameMinLength)
						.Field(Email)
							.Template("DefaultDarkTextBoxTemplate")
							.Data("InputScope", InputScopeNameValue.EmailSmtpAddress)
							.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Email"), Constants.LoginPresentation.EmailMaxLength)
							.FormatEmailAfterTrim(() => _resources, RuleOperationMode.IfAllPreviousAreValid)
							.Visibility(IsSocial.Value.Negate())	// when this is a social account its hidden
						.Field(Gender)
							.Template("DefaultDarkComboBoxTemplate")
							.Label(this.Resources().GetString(null, "Label_Gender"))
							.ReferenceAllowableGenders(() => _userService, () => _resources)
							.Required(this.Resources().GetString(null, "Gender_Require"), 1, RuleOperationMode.IfAllPreviousAreValid, RuleResultLevel.Error)
							.Container("FormErrorsContainer", 0)
						.Field(Birthdate)
							.Template("DarkDatePickerWithPlaceHolderTemplate")
							.Label(this.Resources().GetString(null, "Label_Birthdate"))
							.Data("InitialDate", _initialDate)
							.Container("FormErrorsContainer", 0)
							.ValidateMinimumAge(() => _resources)
						.Field(Address)
							.Template("DefaultDarkTextBoxTemplate")
							.Label(this.Resources().GetString(null, "Label_Address"))
							.Data("MaxLength", Constants.LoginPresentation.AddressMaxLength)
						.Field(PostalCode)
							.Template("DefaultDarkTextBoxTemplate")
							.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_PostalCode"), Constants.LoginPresentation.PostalCodeMaxLength)
							.MinLength(() => _resources, Constants.LoginPresentation.PostalCodeMinLength)
						.Field(Country)
							.Template("DefaultDarkComboBoxTemplate")
							.Label(this.Resources().GetString(null, "Label_Country"))
							.ReferenceData(Observable.Return(Unit.Default, Schedulers.Default)
								.SelectManyDisposePrevious((_, ct) => ServiceLocator.GetInstance<IUserService>().GetAllowableCountryNames(ct)))
							.Required(this.Resources().GetString(null, "Country_Require"), 1, RuleOperationMode.IfAllPreviousAreValid, RuleResultLevel.Error)
							.Container("FormErrorsContainer", 0)
						.Field(Province)
							.Template("DefaultDarkTextBoxTemplate")
							.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Province"), Constants.LoginPresentation.ProvinceMaxLength)
							.MinLength(() => _resources, Constants.LoginPresentation.ProvinceMinLength)
						.Field(City)
							.Template("DefaultDarkTextBoxTemplate")
							.Label(this.Resources().GetString(null, "Label_City"))
							.Data("MaxLength", Constants.LoginPresentation.CityMaxLength)
						.Field(PhoneNumber)
							.Template("DefaultDarkTextBoxTemplate")
							.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_PhoneNumber"), Constants.LoginPresentation.PhoneNumberMaxLength)
							.ValidatePhoneNumber(() => _resources)
						.Field(MaritalStatus)
							.Template("DefaultDarkComboBoxTemplate")
							.Label(this.Resources().GetString(null, "Label_MaritalStatus"))
							.ReferenceData(Observable.Return(MaritalStatusTypeExtensions.AsStringArray((MaritalStatusType[])Enum.GetValues(typeof(MaritalStatusType)), () => _resources), Schedulers.Default))
						.Field(Employment)
							.Template("DefaultDarkComboBoxTemplate")
							.Label(this.Resources().GetString(null, "Label_Employment"))
							.ReferenceData(Observable.Return(EmploymentTypeExtensions.AsStringArray((EmploymentType[])Enum.GetValues(typeof(EmploymentType)), () => _resources), Schedulers.Default))
						.Field(ChangePassword)
							.ReadOnly()
							.Template("SecondaryActionTemplate")
							.Label(this.Resources().GetString(null, "Label_ChangePassword"))
							.Visibility(IsSocial.Value.Negate())	// when this is a social account its hidden
						.Field(UpdateUserInformation)
							.ReadOnly()
							.Template("ActionTemplate")
							.Label(this.Resources().GetString(null, "Label_SubmitChanges"))
				)
			);
		}

		/// <summary>
		/// Attach binds each property to a loader that receives a cancellation token; the two
		/// commands are attached as user commands run with their own token.
		/// </summary>
		private void BuildFormProperties()
		{
			Build(b => b.Properties(pb => pb

				.Attach(IsSocial, () => _settingsService.GetAndObserveAuthenticationData().Select(d=>d?.User?.IsSocial ?? false))		// used to determine which fields should be shown
				.Attach(UserName, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).Name;
				})
				.Attach(Email, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).Email;
				})
				.Attach(Gender, async ct =>
				{
					return await GetCurrentGender(ct);
				})
				.Attach(Birthdate, async ct =>
				{
					return await GetCurrentBirthdate(ct);
				})
				.Attach(Address, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).Address;
				})
				.Attach(PostalCode, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).PostalCode;
				})
				.Attach(Country, async ct =>
				{
					var user = await GetCurrentUser(ct);
					// The form holds the country by its display name; on submit the name is
					// matched back to a country object.
					return (user).Country?.Name;
				})
				.Attach(Province, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).Province;
				})
				.Attach(City, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).City;
				})
				.Attach(PhoneNumber, async ct =>
				{
					var user = await GetCurrentUser(ct);
					return (user).PhoneNumber;
				})
				.Attach(MaritalStatus, async ct =>
				{
					return await GetCurrentMaritalStatus(ct);
				})
				.Attach(Employment, async ct =>
				{
					return await GetCurrentEmploymentStatus(ct);
				})
				.AttachUserCommand(ChangePassword, ct => this.Activities().ShowChangePassword(ct))
				.AttachUserCommand(UpdateUserInformation, ExecuteUpdateUserInformation)
				)
			);
		}

		/// <summary>
		/// Awaits only the first value that the current-user observable pushes, or cancellation
		/// through ct; each field loader calls this separately, so every call makes its own
		/// subscription.
		/// </summary>
		private async Task<UserDetails> GetCurrentUser(CancellationToken ct)
		{
			return await _userService.GetAndObserveCurrentUser().FirstAsync(ct);
		}

		private async Task<string> GetCurrentGender(CancellationToken ct)
		{
			var user = await GetCurrentUser(ct);
			// Unspecified is shown as an empty selection rather than as a label. The Required
			// rule then asks the player to pick a gender before saving.
			return user != null && user.Gender != GenderType.Unspecified ? user?.Gender.AsString(() => _resources) : null;
		}

		private async Task<DateTimeOffset> GetCurrentBirthdate(CancellationToken ct)
		{
			var user = await GetCurrentUser(ct);
			// Falls back to _initialDate when there is no user, or when Birthdate is null or
			// DateTimeOffset.MinValue. For example, a user with a MinValue birthdate opens the
			// picker about 366 days before now instead of at year 1.
			return user?.Birthdate != null && user.Birthdate != DateTimeOffset.MinValue ? user.Birthdate : _initialDate;
		}

		private async Task<string> GetCurrentMaritalStatus(CancellationToken ct)
		{
			var user = await GetCurrentUser(ct);
			// Unspecified maps to null here too. Marital status has no Required rule, so it may
			// stay empty.
			return user != null && user.MaritalStatus != MaritalStatusType.Unspecified ? user?.MaritalStatus.AsString(()=>_resources) : null;
		}

		private async Task<string> GetCurrentEmploymentStatus(CancellationToken ct)
		{
			var user = await GetCurrentUser(ct);
			// As with marital status, Unspecified maps to null and no Required rule forces a
			// choice.
			return user != null && user.Employment != EmploymentType.Unspecified ? user?.Employment.AsString(()=>_resources) : null;
		}

		/// <summary>
		/// Each accessor calls GetProperty on every read; awaiting one of these properties, as the
		/// submit method does, yields its current value.
		/// </summary>
		IDynamicProperty<IStructuredContentSource> Form => this.GetProperty<IStructuredContentSource>();
		IDynamicProperty<bool> IsSocial => this.GetProperty<bool>();
		IDynamicProperty<string> UserName => this.GetProperty<string>();
		IDynamicProperty<string> Email => this.GetProperty<string>();
		IDynamicProperty<string> Gender => this.GetProperty<string>();
		IDynamicProperty<DateTimeOffset?> Birthdate => this.GetProperty<DateTimeOffset?>();
		IDynamicProperty<string> Address => this.GetProperty<string>();
		IDynamicProperty<string> PostalCode => this.GetProperty<string>();
		IDynamicProperty<string> Country => this.GetProperty<string>();
		IDynamicProperty<string> Province => this.GetProperty<string>();
		IDynamicProperty<string> City => this.GetProperty<string>();
		IDynamicProperty<string> PhoneNumber => this.GetProperty<string>();
		IDynamicProperty<string> MaritalStatus => this.GetProperty<string>();
		IDynamicProperty<string> Employment => this.GetProperty<string>();

		IDynamicProperty<ICommand> ChangePassword => this.GetProperty<ICommand>();
		IDynamicProperty<ICommand> UpdateUserInformation => this.GetProperty<ICommand>();

		/// <summary>
		/// Saves nothing while any rule fails: the work runs only when the combined rule result is
		/// at most RuleResultLevel.Valid.
		/// </summary>
		private async Task ExecuteUpdateUserInformation(CancellationToken ct)
		{
			var structuredContent = await Form;
			if (await structuredContent.ContentRoot.ValidateRules(ct, true) <= RuleResultLevel.Valid)
			{
				// Allowable countries are fetched again here, so the name chosen in the combo box
				// is mapped to a full country object. If no name matches, Country is sent as null.
				var countries = await _userService.GetAllowableCountries(ct);
				var selectedCountryName = await Country;
				var country = countries.FirstOrDefault(c => c.Name == selectedCountryName);
				// Free-text values are trimmed before sending, and the phone number goes through
				// FormValuesHelper. Gender, marital status and employment labels are converted
				// back to enum values with the same resources used to display them.
				var userDetails = new UserDetails
				{
					Name = (await UserName).Trim(),
					Email = (await Email).Trim(),
					Gender = (await Gender).GetGenderValueFor(() => _resources),
					Birthdate = (await Birthdate)?.Date ?? DateTimeOffset.Now,
					Address = (await Address)?.Trim(),
					PostalCode = (await PostalCode).Trim(),
					Country = country,
					Province = await Province,
					City = (await City)?.Trim(),
					PhoneNumber = FormValuesHelper.TrimPhoneNumber(await PhoneNumber),
					MaritalStatus = (await MaritalStatus).GetMaritalStatusValueFor(() => _resources),
					Employment = (await Employment).GetEmploymentValueFor(() => _resources)
				};

				// The activity completes only after the save returns; if EditAccountDetails
				// throws, the completion step is skipped.
				await _userService.EditAccountDetails(ct, userDetails);

                await this.GetActivity().Context.Complete(ct);
			}
		}
	}
}
