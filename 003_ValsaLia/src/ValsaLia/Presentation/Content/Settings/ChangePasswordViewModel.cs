/*
 * Presents a change-password form with a new password field, a retype field, a forgot-password
 * link and a submit command, plus an error line that shows server failures. The constructor
 * resolves services and sets the title, then attaches the dynamic properties, then lays out the
 * structured form that refers to those properties. Submitting validates the form's rules, calls
 * the user service with the new password and returns to the previous activity. Any exception from
 * that call is logged and its message is pushed into ServerError, which makes the error item
 * visible.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI;
using System.Windows.Input;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Activities;
using ValsaLia.Presentation.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;

namespace ValsaLia.Presentation.Content.Settings
{
	[Bindable]
	public class ChangePasswordViewModel : ViewModelBase
	{
		/// <summary>
		/// Filled by the service resolution in the constructor; the form code reads it through
		/// lambdas rather than directly.
		/// </summary>
		private IResourcesService _resources;
		private IUserService _userService;
		private IViewActivitiesController _viewActivitiesController;

		public ChangePasswordViewModel()
		{
			this.Build(b =>
				b
					.Services(sb =>
					    sb.Resolve(out _resources)
					        .Resolve(out _userService)
					        .Resolve(out _viewActivitiesController))
					.DefineTitle("Title_ChangePassword"));

			// The form built next binds to NewPassword, RetypeNewPassword and both commands, which
			// are attached here first.
			BuildFormProperties();
			BuildCommonStructuredContent();
		}

		private void BuildCommonStructuredContent()
		{
			this.Build(b =>
				b.StructuredContent(this.Form, sc =>
				{
					// The error item starts hidden through StartWith(false) and becomes visible
					// once ServerError emits a non-empty message.
					sc
						.Template("DefaultContainerTemplate")
						.Field(this.ServerError)
						.Visibility(this.ServerError.Value.Select(s => s.HasValue()).StartWith(false))
						.Template("FormErrorItemTemplate")

						.Field(this.NewPassword)
						.Template("DefaultDarkPasswordBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_NewPassword"), Constants.LoginPresentation.PasswordMaxLength)
						.MinLength(() => _resources, Constants.LoginPresentation.PasswordMinLength)

						.Field(this.RetypeNewPassword)
						.Template("DefaultDarkPasswordBoxTemplate")
						.FieldDefaults(() => _resources, this.Resources().GetString(null, "Label_RetypeNewPassword"), Constants.LoginPresentation.PasswordMaxLength)
						.CustomRule(
							otherValue: this.NewPassword,
							isValid: async (p1, p2, ct) => p1 == p2,
							errorMessage: () => _resources.Get("Validation_Error_PasswordMismatch"),
							operationMode: RuleOperationMode.UserValueModification,
							level: RuleResultLevel.Blocking)
						.ContextualCommand(async ct => await this.ChangePasswordCommand)

						.Field(this.ForgotPassword)
						.ReadOnly()
						.Template("SecondaryActionTemplate")
						.Label(this.Resources().GetString(null, "Label_ForgotPassword"))

						.Field(this.ChangePasswordCommand)
						.ReadOnly()
						.Template("ActionTemplate")
						.Label(this.Resources().GetString(null, "Label_SubmitChangePassword"));
				}));
		}

		private void BuildFormProperties()
		{
			this.Build(b =>
				b.Properties(
					pb =>
						pb.Attach(this.NewPassword, () => string.Empty)
							.Attach(this.RetypeNewPassword, () => string.Empty)
							.AttachUserCommand(this.ForgotPassword, ct => this.Activities().ShowForgotPassword(ct))
							.AttachUserCommand(this.ChangePasswordCommand, ObserveCanSend, SendChangePassword)
				));
		}

		private IDynamicProperty<IStructuredContentSource> Form => this.GetProperty<IStructuredContentSource>();

		private IDynamicProperty<string> ServerError => this.GetProperty<string>();

		private IDynamicProperty<string> NewPassword => this.GetProperty<string>();

		private IDynamicProperty<string> RetypeNewPassword => this.GetProperty<string>();

		private IDynamicProperty<ICommand> ChangePasswordCommand => this.GetProperty<ICommand>();

		private IDynamicProperty<ICommand> ForgotPassword => this.GetProperty<ICommand>();

		/// <summary>
		/// Enables submit only when both fields are non-empty and match ignoring case, so "Abc" and
		/// "abc" enable it. The retype field's custom rule compares with ==, which yields Blocking
		/// for that pair, so SendChangePassword then stops without calling the service.
		/// </summary>
		private IObservable<bool> ObserveCanSend()
		{
			return
			  	NewPassword.Value.CombineLatest(RetypeNewPassword.Value,
					(newPassword, retypeNewPassword) => newPassword.HasValue() && retypeNewPassword.HasValue() && newPassword.Equals(retypeNewPassword, StringComparison.OrdinalIgnoreCase));
		}

		private async Task SendChangePassword(CancellationToken ct)
		{
			var source = await Form;
			var validation = await source.ContentRoot.ValidateRules(ct: ct);

			// Valid or Warning results proceed. A Blocking result returns silently, leaving the
			// field errors to explain why.
			if (validation <= RuleResultLevel.Warning)
			{
				var password = await NewPassword;
				try
				{
					await _userService.ChangePassword(ct, password);
					// Navigation back happens only after the service call completes without
					// throwing.
					await _viewActivitiesController.RestorePrevious(ct);
				}
				catch (Exception e)
				{
					this.Log().Error("An error occurred while changing password", e);
					ServerError.Value.OnNext(e.Message);
				}
			}
		}
	}
}
