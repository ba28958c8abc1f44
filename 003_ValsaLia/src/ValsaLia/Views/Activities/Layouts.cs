/*
 * Builds the app's layout registry by creating several named view presenters on one root presenter
 * and mapping each page type to a presenter under a string key. BuildRegistry is the entry point.
 * It constructs a Layouts object, whose constructor stores the service locator and root and then
 * configures the presenters, and it hands that instance's RegisterLayouts to a new registry. The
 * presenter properties are written during construction and read by RegisterLayouts, so presenter
 * setup must finish before any page is registered.
 */
namespace ValsaLia.Views.Activities
{
	using System;
	using System.Reactive;
	using System.Reactive.Concurrency;
	using System.Reactive.Linq;
	using System.Reactive.Threading.Tasks;
	using Microsoft.Practices.ServiceLocation;
	using velneNex.Umbrella.Collections;
	using velneNex.Umbrella.Concurrency;
	using velneNex.Umbrella.Extensions;
	using velneNex.Umbrella.Logging;
	using velneNex.Umbrella.Presentation;
	using velneNex.Umbrella.Presentation.Light;
	using velneNex.Umbrella.Presentation.Services;
	using velneNex.Umbrella.Views.Activities.Layouting;
	using velneNex.Umbrella.Views.Services;
	using velneNex.Umbrella.Views.Services.ViewPresenters;
	using velneNex.Umbrella.Views.Services.Obfuscation;
	using ApplicationFramework.Helpers;
	using ValsaLia.Views.Layouting;
	using ValsaLia.Presentation.Layout;

	/// <summary>
	/// Provides a UI helper class to refer to all pages registered in the layout registry.
	/// </summary>
	public class Layouts
	{
		/// <summary>
		/// Set once in InitPresenters and read only by RegisterLayouts. DiagnosticsPresenter is the
		/// root presenter itself rather than a newly created one.
		/// </summary>
		private IViewPresenter MainPresenter { get; set; }
		private IViewPresenter MenuPresenter { get; set; }
		private IViewPresenter SettingsPresenter { get; set; }
		private IViewPresenter FullscreenPresenter { get; set; }
		private IViewPresenter OfflineModePresenter { get; set; }
		private IViewPresenter DiagnosticsPresenter { get; set; }

		private void InitPresenters()
		{
			// A static flag on CommandProvider2, written again each time a Layouts instance is
			// built and before any presenter exists.
			velneNex.Umbrella.Client.Commands.CommandProvider2.DisableEventThreadCapture = false;

			// Each presenter is created on the root with a selector that picks its host element
			// from the presenter control, plus a name. The `as` casts for main and settings yield
			// null instead of throwing when the element is not a Grid. The offline-mode presenter
			// reuses the FullscreenPresenter control type under its own name.
			var mainPresenter = ViewPresenter<MainPresenter>.Create(this.VisualRoot, (MainPresenter main) => main.Child as Windows.UI.Xaml.Controls.Grid, "MainPresenter");
			var menuPresenter = ViewPresenter<MenuPresenter>.Create(this.VisualRoot, (MenuPresenter main) => main.Child, "MenuPresenter");
			var settingsPresenter = ViewPresenter<SettingsPresenter>.Create(this.VisualRoot, (SettingsPresenter main) => main.Host as Windows.UI.Xaml.Controls.Grid, "SettingsPresenter");
			var fullscreenPresenter = ViewPresenter<FullscreenPresenter>.Create(this.VisualRoot, (FullscreenPresenter main) => main.Child, "FullscreenPresenter");
			var offlineModePresenter = ViewPresenter<FullscreenPresenter>.Create(this.VisualRoot, (FullscreenPresenter main) => main.Child, "OfflineModePresenter");

			// Each behavior receives the presenter's element and queues a task on
			// Schedulers.Default. When the task runs, it resolves IViewModelFactory from the
			// locator and asks it to create and bind a view model of the given type, passing a
			// delegate that returns that same element. Fullscreen and offline-mode bind only the
			// base ViewModelBase type.
			mainPresenter.AddBehavior(menu => Schedulers.Default.ScheduleTask(async (ct, scheduler) => await this.ServiceLocator.GetInstance<IViewModelFactory>().CreateAndBind(ct, typeof(MainPresenterViewModel), async ct2 => menu, this.ServiceLocator)));
			menuPresenter.AddBehavior(menu => Schedulers.Default.ScheduleTask(async (ct, scheduler) => await this.ServiceLocator.GetInstance<IViewModelFactory>().CreateAndBind(ct, typeof(MenuPresenterViewModel), async ct2 => menu, this.ServiceLocator)));
			settingsPresenter.AddBehavior(menu => Schedulers.Default.ScheduleTask(async (ct, scheduler) => await this.ServiceLocator.GetInstance<IViewModelFactory>().CreateAndBind(ct, typeof(SettingsPresenterViewModel), async ct2 => menu, this.ServiceLocator)));
			fullscreenPresenter.AddBehavior(menu => Schedulers.Default.ScheduleTask(async (ct, scheduler) => await this.ServiceLocator.GetInstance<IViewModelFactory>().CreateAndBind(ct, typeof(velneNex.Umbrella.Presentation.Light.ViewModelBase), async ct2 => menu, this.ServiceLocator)));
			offlineModePresenter.AddBehavior(menu => Schedulers.Default.ScheduleTask(async (ct, scheduler) => await this.ServiceLocator.GetInstance<IViewModelFactory>().CreateAndBind(ct, typeof(velneNex.Umbrella.Presentation.Light.ViewModelBase), async ct2 => menu, this.ServiceLocator)));

			// On low-end hardware this block is skipped, so no animation is assigned here.
			// Otherwise main and menu swap pages with the page transition, and the other three
			// presenters also animate entrance and exit as modals, with a sliding page transition.
			if (!HardwareHelper.IsLowEndDevice)
			{
				mainPresenter.Transition = Animations.PageTransition;
				menuPresenter.Transition = Animations.PageTransition;

				settingsPresenter.Entrance = Animations.ModalEntrance;
				settingsPresenter.Exit = Animations.ModalExit;
				settingsPresenter.Transition = Animations.SlidePageTransition;

				fullscreenPresenter.Entrance = Animations.ModalEntrance;
				fullscreenPresenter.Exit = Animations.ModalExit;
				fullscreenPresenter.Transition = Animations.SlidePageTransition;

				offlineModePresenter.Entrance = Animations.ModalEntrance;
				offlineModePresenter.Exit = Animations.ModalExit;
				offlineModePresenter.Transition = Animations.SlidePageTransition;
			}

			var backgroundColor = Android.Graphics.Color.Black;
			var obfuscator = new BrushObfuscator(new Windows.UI.Xaml.SolidColorBrush(backgroundColor));

			mainPresenter.Obfuscation = v => obfuscator;
			menuPresenter.Obfuscation = v => obfuscator;
			settingsPresenter.Obfuscation = v => obfuscator;
			fullscreenPresenter.Obfuscation = v => obfuscator;

			this.MainPresenter = mainPresenter;
			this.MenuPresenter = menuPresenter;
			this.SettingsPresenter = settingsPresenter;
			this.FullscreenPresenter = fullscreenPresenter;
			this.OfflineModePresenter = offlineModePresenter;

			// The view-activities and view-pool diagnostics pages go straight onto the root
			// presenter. They get no view model behavior, no animation and no black cover from
			// this class.
			this.DiagnosticsPresenter = this.VisualRoot;
		}

		/// <summary>
		/// Registers all the known pages in the app with the layout registry.
		/// </summary>
		/// <param name="registry">The layout registry to store the known pages.</param>
		private void RegisterLayouts(LayoutRegistry registry)
		{
			// Each page type is registered under a string key with the presenter that hosts it.
			// Main content and leaderboard use the menu presenter, and the login flow and tutorial
			// use the main presenter. Settings, about and account pages use the settings
			// presenter, while legal agreement and contest sequence use the fullscreen presenter.
			// Offline, update and unsupported-device pages use the offline-mode presenter. Two
			// diagnostics content pages sit directly on the root, and the other diagnostics pages
			// go through the main presenter. The calls chain because each RegisterPage returns an
			// object that accepts the next one.
			registry
				.RegisterPage<Content.Contest.MainContent>(this.MenuPresenter, "Main")
				.RegisterPage<Content.Tutorial.TutorialContent>(this.MainPresenter, "Tutorial")
				.RegisterPage<Content.Login.LoginWallContent>(this.MainPresenter, "LoginWall")
				.RegisterPage<Content.Login.LoginContent>(this.MainPresenter, "Login")
				.RegisterPage<Content.Login.SignUpContent>(this.MainPresenter, "SignUp")
				.RegisterPage<Content.Login.ForgotPasswordContent>(this.MainPresenter, "ForgotPassword")
				.RegisterPage<Content.Login.LegalAgreementContent>(this.FullscreenPresenter, "LegalAgreement")
				.RegisterPage<Content.Settings.SettingsContent>(this.SettingsPresenter, "Setting")
				.RegisterPage<Content.About.AboutContent>(this.SettingsPresenter, "About")
				.RegisterPage<Content.Settings.AccountContent>(this.SettingsPresenter, "Account")
				.RegisterPage<Content.Settings.ChangePasswordContent>(this.SettingsPresenter, "ChangePassword")
				.RegisterPage<Content.Contest.LeaderboardContent>(this.MenuPresenter, "Leaderboard")
				.RegisterPage<Content.Contest.ContestSequenceContent>(this.FullscreenPresenter, "ContestSequence")
				.RegisterPage<Content.OfflineMode.OfflineModeContent>(this.OfflineModePresenter, "OfflineMode")
				.RegisterPage<Content.Update.UpdateRequired>(this.OfflineModePresenter, "UpdateRequired")
				.RegisterPage<Content.Update.DeviceNotSupported>(this.OfflineModePresenter, "DeviceNotSupported")
				.RegisterPage<Content.Diagnostics.ViewActivitiesController>(this.DiagnosticsPresenter, "Diagnostics_ViewActivitiesController")
				.RegisterPage<Content.Diagnostics.ViewPool>(this.DiagnosticsPresenter, "Diagnostics_ViewPool")
				.RegisterPage<Pages.Diagnostics.DiagnosticsPage>(this.MainPresenter, "Diagnostics")
				.RegisterPage<Pages.Diagnostics.LoggingPage>(this.MainPresenter, "DiagLogging")
				.RegisterPage<Pages.Diagnostics.PerformancePage>(this.MainPresenter, "DiagPerformance")
				.RegisterPage<Pages.Diagnostics.VideoTestPage>(this.MainPresenter, "DiagVideoTest")
				.RegisterPage<Content.Diagnostics.SecurityTesting>(this.MainPresenter, "Diagnostics_SecurityTesting")
				.RegisterPage<Pages.Diagnostics.StyleGuideDiagnosticsPage>(this.MainPresenter, "StyleGuideDiagnostics")
				.RegisterPage<Content.Diagnostics.TriviaSettings>(this.MainPresenter, "Diagnostics_TriviaSettings");
		}

		/// <summary>
		/// Gets a service locator for the native app.
		/// </summary>
		public IServiceLocator ServiceLocator { get; }

		/// <summary>
		/// Gets a presenter for the root visual context of the native app.
		/// </summary>
		public IViewPresenter VisualRoot { get; }

		/// <summary>
		/// Gets a task scheduler that can be used to perform UI related actions.
		/// </summary>
		public IScheduler Dispatcher => this.ServiceLocator.GetInstance<IScheduler>("DispatcherNormal");

		/// <summary>
		/// Builds a layout registry for the native app.
		/// </summary>
		/// <param name="serviceLocator">A service locator for the native app.</param>
		/// <returns>The layout registry that represents the UI contained in the app.</returns>
		public static ILayoutRegistry BuildRegistry(IServiceLocator serviceLocator, IViewPresenter visualRoot)
		{
			// The constructor has already built the presenters, so the RegisterLayouts method
			// bound here reads filled presenter properties when the registry applies it.
			return new LayoutRegistry().Apply(new Layouts(serviceLocator, visualRoot).RegisterLayouts);
		}

		/// <summary>
		/// Initializes a new instance of the Layouts class for a specific service locator
		/// </summary>
		/// <param name="serviceLocator">The service locator to use when retrieving opaque type instances.</param>
		private Layouts(IServiceLocator serviceLocator, IViewPresenter visualRoot)
		{
			// Both values must be stored before InitPresenters runs. That method creates every
			// presenter on VisualRoot, and its behaviors read this.ServiceLocator when their tasks
			// run. Reversing the order would give presenter creation a null root.
			this.ServiceLocator = serviceLocator;
			this.VisualRoot = visualRoot;
			this.InitPresenters();
		}

	}
}
