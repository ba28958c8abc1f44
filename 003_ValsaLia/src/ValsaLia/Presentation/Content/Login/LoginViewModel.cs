/*
 * Drives an email-and-password sign-in form. The constructor resolves services and sets the title,
 * BuildFormProperties attaches the values and commands, and BuildCommonStructuredContent then lays
 * those same properties out as templated, validated fields. Login validates the form, reads the
 * entered values, signs in through the authentication service and opens the main activity.
 * LoginInProgress is raised for that span, and the editable fields are bound to its negation so
 * they are disabled while it is true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Extensions;
using ValsaLia.Presentation.Extensions;
using ValsaLia.Business.Contracts;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;
using ValsaLia.Presentation.Activities;
using velneNex.Umbrella.Binding;
using Uno.UI;
using Windows.UI.Xaml.Input;

namespace ValsaLia.Presentation.Content.Login
{
	[Bindable]
	public class LoginViewModel : ViewModelBase
	{
		private IAuthenticationService _authenticationService;
		private IResourcesService _resources;

		public LoginViewModel()
		{
			Build(@this => @this
				.Services(s => s
					.Resolve(out this._authenticationService)
					.Resolve(out this._resources)
				)
				.DefineTitle("Title_Login")
			);

			BuildFormProperties();
			BuildCommonStructuredContent();
		}

		private void BuildCommonStructuredContent()
		{
			// Each field takes its template, label and length limits here. LoginCommand gets no
			// Enability call, so whether it can run comes from ObserveCanLogin instead.
			Build(@this => @this
				.StructuredContent(Form, sc => sc
					.Template("DefaultContainerTemplate")
					.Field(Email)
						.Template("DefaultTextBoxTemplate")
						.Data("InputScope", InputScopeNameValue.EmailSmtpAddress)
						.FieldDefaults<string>(() => _resources, this.Resources().GetString(null, "Label_Email"), Constants.LoginPresentation.EmailMaxLength)
						.FormatEmailAfterTrim(() => _resources, RuleOperationMode.UserValidation)
						.Enability(LoginInProgress, value => !value)
					.Field(Password)
						.Template("DefaultPasswordBoxTemplate")
						.FieldDefaults<string>(() => _resources, this.Resources().GetString(null, "Label_Password"), Constants.LoginPresentation.PasswordMaxLength)
						.MinLength(() => _resources, Constants.LoginPresentation.PasswordMinLength)
						.ContextualCommand(async ct => await LoginCommand)
						.Enability(LoginInProgress, value => !value)
					.Field(ForgotPassword)
						.ReadOnly()
						.Template("SecondaryActionTemplate")
						.Label(this.Resources().GetString(null, "Label_ForgotPassword"))
						.Enability(LoginInProgress, value => !value)
					.Field(LoginCommand)
						.ReadOnly()
						.Template("ActionTemplate")
						.Label(this.Resources().GetString(null, "Label_LogIn"))
				));
		}

		private void BuildFormProperties()
		{
			// Email and Password start empty, so ObserveCanLogin first yields false and the login
			// command stays unavailable until both fields have a value.
			Build(@this => @this
				.Properties(pb => pb
					.Attach(LoginInProgress, () => false)
					.Attach(Email, () => string.Empty)
					.Attach(Password, () => string.Empty)
					.AttachUserCommand(ForgotPassword, ct => this.Activities().ShowForgotPassword(ct))
					.AttachUserCommand(LoginCommand, ObserveCanLogin, Login)
				));
		}

		private IDynamicProperty<IStructuredContentSource> Form { get { return this.GetProperty<IStructuredContentSource>(); } }
		private IDynamicProperty<bool> LoginInProgress { get { return this.GetProperty<bool>(); } }
		private IDynamicProperty<string> Email { get { return this.GetProperty<string>(); } }
		private IDynamicProperty<string> Password { get { return this.GetProperty<string>(); } }
		private IDynamicProperty<ICommand> LoginCommand { get { return this.GetProperty<ICommand>(); } }
		private IDynamicProperty<ICommand> ForgotPassword { get { return this.GetProperty<ICommand>(); } }

		private async Task Login(CancellationToken ct)
		{
			var content = await Form;

			// The whole form is validated first. Any result level above Warning ends Login without
			// calling SignIn, while warnings still let the sign-in go ahead.
			if (await content.ContentRoot.ValidateRules(ct, true) > RuleResultLevel.Warning)
			{
				return;
			}

			var email = await Email;
			var password = await Password;

			try
			{
				// Raising this before SignIn disables Email, Password and ForgotPassword during
				// the call.
				LoginInProgress.Value.OnNext(true);

				await _authenticationService
					.SignIn(ct, ValsaLia.Entities.AuthenticationSource.Email, email, password);

				await this.Activities().ShowMain(ct);
			}
			finally
			{
				// This runs in the finally block, so it also runs if SignIn or ShowMain throws or
				// is cancelled. The fields are re-enabled, and any exception still propagates to
				// the caller.
				LoginInProgress.Value.OnNext(false);
			}
		}

		private IObservable<bool> ObserveCanLogin()
		{
			return Password.Value.CombineLatest(
				Email.Value,
				(password, email) => email.HasValue() && password.HasValue()
			);
		}
	}
}
