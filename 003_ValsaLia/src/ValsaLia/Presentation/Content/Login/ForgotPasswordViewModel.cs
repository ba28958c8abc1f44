/*
 * Drives a password-reset form. The constructor first resolves services and sets the title, then
 * attaches the Email and reset-command properties, then lays out the form: an error line, the
 * email box and an action button. The command is enabled while Email has a value. Running it
 * validates the form, sends the request through the authentication service, goes back to the
 * previous view activity and shows a confirmation message.
 */
using System;
using System.Reactive.Linq;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Binding;
using System.Threading;
using Windows.UI.Xaml.Input;
using ValsaLia.Presentation.Extensions;
using velneNex.Umbrella.Presentation.StructuredContent;
using Windows.UI.Xaml;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using ApplicationFramework.Messaging;
using System.Threading.Tasks;
using Uno.UI;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;

namespace ValsaLia.Presentation.Content.Login
{
	[Bindable]
	public class ForgotPasswordViewModel : ViewModelBase
	{
		IResourcesService _resources;
		ValsaLia.Business.Contracts.IAuthenticationService _authenticationService;
		IViewActivitiesController _viewActivitiesController;
		IAsyncMessagingService _asyncMessagingService;

		public ForgotPasswordViewModel()
		{
			Build(b => b.Services(sb => sb
				.Resolve(out _resources)
				.Resolve(out _authenticationService)
				.Resolve(out _viewActivitiesController)
				.Resolve(out _asyncMessagingService)
			)
			.DefineTitle("Title_ForgotPassword"));

			// Attaches Email and ResetPasswordCommand before the structured content that displays
			// them is built.
			BuildFormProperties();

			BuildCommonStructuredContent();
		}

		void BuildCommonStructuredContent()
		{
			Build(b =>
				b.StructuredContent(Form, sc =>
				{
					sc.Template("DefaultContainerTemplate")
						.Field<string>(ServerError)
						.Visibility(
							ServerError
								.Value
								.Select(s => s.HasValue())
								.StartWith(false))
						.Template("FormErrorItemTemplate")
						.Field<string>(Email)
						.Template("DefaultTextBoxTemplate")
						.Data("InputScope", InputScopeNameValue.EmailSmtpAddress)
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_Email"), Constants.LoginPresentation.EmailMaxLength)
						.FormatEmailAfterTrim(() => _resources, RuleOperationMode.OnTextChanged)
						.ContextualCommand(async ct => await ResetPasswordCommand)
						.Field<ICommand>(ResetPasswordCommand)
						.ReadOnly()
						.Template("ActionTemplate")
						.Label(this.Resources().GetString(null, "Label_ResetPassword"));
				})
			);
		}

		void BuildFormProperties()
		{
			Build(b => b.Properties(
				pb => pb
					.Attach(Email, () => string.Empty)
					.AttachUserCommand(ResetPasswordCommand, ObserveCanSend, SendResetPasswordEmail)));
		}

		IDynamicProperty<IStructuredContentSource> Form
		{
			get { return this.GetProperty<IStructuredContentSource>(); }
		}

		IDynamicProperty<string> ServerError
		{
			get { return this.GetProperty<string>(); }
		}

		IDynamicProperty<string> Email
		{
			get { return this.GetProperty<string>(); }
		}

		IDynamicProperty<ICommand> ResetPasswordCommand
		{
			get { return this.GetProperty<ICommand>(); }
		}

		IObservable<bool> ObserveCanSend()
		{
			// Emits a new enabled state each time Email changes, mapped through HasValue.
			return this.Email.Value.Select(e => e.HasValue());
		}

		async Task SendResetPasswordEmail(CancellationToken ct)
		{
			var content = await Form;

			// Passing true validates the whole content root. The request goes ahead only when the
			// worst result is Warning or lower; an error result ends the method without sending or
			// navigating.
			if (await content.ContentRoot.ValidateRules(ct, true) <= RuleResultLevel.Warning)
			{
				try
				{
					// Any exception from the request is logged and swallowed, so navigation and
					// the confirmation still happen whether or not the request succeeded.
					await _authenticationService.SendForgotPasswordRequest(ct, await Email);
				}
				catch (System.Exception e)
				{
					this.Log().Error("An error occurred while sending the forgot password request", e);
				}

				// Navigation back completes before the confirmation is shown.
				await _viewActivitiesController.RestorePrevious(ct);

				await ShowConfirmationMessage(ct);
			}
		}

		async Task ShowConfirmationMessage(CancellationToken ct)
		{
			// Title and text are read from resources by key and shown with a single OK button.
			var messageTitle = _resources.Get("ForgotPassword_ConfirmationTitle");
            var confirmationMessage = _resources.Get("ForgotPassword_ConfirmationText");

            await _asyncMessagingService.Show(ct, messageTitle ,confirmationMessage, MessagingButton.Ok);
        }
	}
}
