/*
 * Builds the settings screen's view model with the framework's builder: it sets a title key,
 * resolves six services into fields, then attaches bindable properties and commands whose lambdas
 * call those services. The properties expose the current user and two demo flags that always read
 * false. The commands sign out or open one of three external pages in a browser.
 */
using System.Linq;
using System.Reactive.Subjects;
using Windows.Foundation;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using ValsaLia.Business.Contracts;
using static ValsaLia.Client.Constants;
using ApplicationFramework.Contracts;
using ValsaLia.Presentation.Activities;
using ValsaLia.Presentation.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using System.Reactive.Linq;
using ValsaLia.Entities;

namespace ValsaLia.Presentation.Content.Settings {
	[Bindable]
	public class SettingsViewModel : ViewModelBase {
		/// <summary>
		/// Filled by the Resolve calls in the constructor, so the property and command lambdas can
		/// read them only after Build has run.
		/// </summary>
		IEnvironmentServiceEx _environmentService;
		IAuthenticationService _authenticationService;
		IUserService _accountService;
		IViewActivitiesController _viewActivitiesController;
		IBrowser _browser;
		ISettingsService<string> _settingsService;

		//
		// Creates the view model from builders
		//
		public SettingsViewModel() {
			Build(b => b
				.DefineTitle("Title_Settings")
				.Services(sb => sb
					.Resolve(out _environmentService)
					.Resolve(out _authenticationService)
					.Resolve(out _accountService)
					.Resolve(out _viewActivitiesController)
					.Resolve(out _browser)
					.Resolve(out _settingsService)
				)
				.Properties(pb => pb
					.Attach("CurrentUser", () => {
						return _accountService.GetAndObserveCurrentUser();
					}, ib => ib.SubscribeOnGetValue())
					.AttachUserCommand("SignOut", ct => {
						// The command's cancellation token is passed on to sign-out.
						return _authenticationService.SignOut(ct);
					})
					.Attach(IsDemo, () => false)
					.Attach("IsDemoModeAvailable", () => false)
					.AttachNavigationCommand("ToTermsOfUse", (ct, nav) => {
						// The navigator argument is unused; the page opens through the browser
						// service.
						return _browser.NavigateToAsync(ct, ExternalBrowserDestinations.TermsOfUse);
					})
					.AttachNavigationCommand("ToLegal", (ct, nav) => {
						return _browser.NavigateToAsync(ct, ExternalBrowserDestinations.Legal);
					})
					.AttachNavigationCommand("ToPrivacyPolicy", (ct, nav) => {
						return _browser.NavigateToAsync(ct, ExternalBrowserDestinations.PrivacyPolicy);
					})
				)
			);
		}

		/// <summary>
		/// Looks up the dynamic property by its member name on each access, so renaming this member
		/// changes the key it reads.
		/// </summary>
		IDynamicProperty<bool> IsDemo => this.GetProperty<bool>(nameof(IsDemo));

	}
}
