/*
 * View model for the side menu. Its constructor resolves the authentication, user, view-activity
 * and browser services, then binds navigation commands and display properties. Each navigation
 * command runs its destination action and a menu toggle together, so choosing an entry also closes
 * the open menu. The open state lives in the IsMenuOpened dynamic property, which starts false;
 * toggling reads its current value and pushes the inverse.
 */
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Services.Contract.ApplicationState;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using static ValsaLia.Client.Constants;
using ValsaLia.Entities;
using ValsaLia.Presentation.Activities;
using ApplicationFramework.Helpers;
using velneNex.Umbrella;

namespace ValsaLia.Presentation.Layout
{
	[Bindable]
	public class MenuPresenterViewModel : ViewModelBase
	{
		private IAuthenticationService _authenticationService;
		private IUserService _accountService;
		private IViewActivitiesController _viewActivitiesController;
		private IBrowser _browser;

		public MenuPresenterViewModel()
		{
			Build(b => b
				.Children(cb => cb)
				.Services(sb => sb
					.Resolve(out _authenticationService)
					.Resolve(out _accountService)
					.Resolve(out _viewActivitiesController)
					.Resolve(out _browser))
				.Properties(pb => pb
					.AttachNavigationCommand("ToMain", (ct, nav) => ExecuteMenuCommand(ct, this.Activities().ShowMain))
					.AttachNavigationCommand("ToLeaderboard", (ct, nav) => ExecuteMenuCommand(ct, this.Activities().ShowLeaderboard))
					.AttachNavigationCommand("ToCharities", (ct, nav) => ExecuteMenuCommand(ct, ct2 => _browser.NavigateToAsync(ct2, ExternalBrowserDestinations.Charities)))
					.AttachNavigationCommand("ToTutorial", (ct, nav) => ExecuteMenuCommand(ct, this.Activities().ShowTutorial))
					.AttachNavigationCommand("ToSettings", (ct, nav) => ExecuteMenuCommand(ct, this.Activities().ShowSetting))
					.AttachNavigationCommand("ToAccount", (ct, nav) => ExecuteMenuCommand(ct, this.Activities().ShowAccount))
					.AttachUserCommand("ToggleMenu", ct => ToggleMenu(ct))
					.Attach(IsMenuOpened, () => false)
					.Attach("Title", () => _viewActivitiesController.ObserveCurrentTitle("MenuPresenter"))
					.Attach("CurrentUser", () => _accountService.GetAndObserveCurrentUser())
					.Attach("IsJellybeanOrLower", () => HardwareHelper.IsJellybeanOrLower)
				)
			);
		}

		/// <summary>
		/// The navigation and the toggle run concurrently, and the task completes only when both
		/// finish; a failure in either faults the returned task.
		/// </summary>
		private async Task ExecuteMenuCommand(CancellationToken ct, ActionAsync action)
		{
			await Task.WhenAll(
				action(ct),
				ToggleMenu(ct)
			);
		}

		/// <summary>
		/// Awaiting the property yields its current value, and the negation is pushed through
		/// Value.OnNext, so an open menu (true) becomes closed (false).
		/// </summary>
		private async Task ToggleMenu(CancellationToken ct)
		{
			var isMenuOpened = await IsMenuOpened;
			IsMenuOpened.Value.OnNext(!isMenuOpened);
		}

		private IDynamicProperty<bool> IsMenuOpened { get { return this.GetProperty<bool>(); } }
	}
}
