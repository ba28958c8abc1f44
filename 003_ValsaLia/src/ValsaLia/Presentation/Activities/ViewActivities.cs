/*
 * Builds the registry of named view activities that the presentation layer navigates between. Each
 * activity pairs a view model or diagnostics page with a name, plus optional conditions (network
 * available, authenticated), home or top flags, or a required parameter. BuildRegistry resolves an
 * activity provider from the container, wraps it in a private instance and registers the
 * activities and the AuthFlow group into a fresh registry. Every property read calls the provider
 * again, so each read yields a separately built activity rather than a cached one.
 */
using ValsaLia.Entities;
using ValsaLia.Presentation.Messages;
using ValsaLia.Presentation.Activities.Conditions;
using ValsaLia.Presentation.Content.Contest;
using ValsaLia.Presentation.Content.Update;

using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions;
using Common = velneNex.Umbrella.Presentation.Activities.Common.CommonActivities;
using velneNex.Umbrella.Patterns.IoC;
using ValsaLia.Presentation.Pages.Diagnostics;
using ValsaLia.Presentation.Content.Login;
using ValsaLia.Presentation.Content.Settings;
using ValsaLia.Presentation.Content.OfflineMode;
using velneNex.Umbrella.Presentation.Activities.Building;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Activities.Common;
using ValsaLia.Presentation.Content.Tutorial;
using ValsaLia.Presentation.Content.Diagnostics;

namespace ValsaLia.Presentation.Activities
{
	public class ViewActivities
	{
		/// <summary>
		/// Main is the only activity marked as home. It is top-level like LoginWall and
		/// Leaderboard, and it needs both a network connection and a signed-in user.
		/// </summary>
		public IViewActivity Main { get { return Provider.Content<ContestViewModel>(ab => ab.IsHome().IsTop().Requires<NetworkAvailableCondition>().Requires<IsAuthenticatedCondition>(), "Main"); } }
		public IViewActivity Tutorial { get { return Provider.Content<TutorialViewModel>("Tutorial"); } }

		public IViewActivity LoginWall { get { return Provider.Content<LoginWallViewModel>(ab => ab.IsTop().Requires<NetworkAvailableCondition>(), "LoginWall"); } }
		public IViewActivity Login { get { return Provider.Content<LoginViewModel>(ab => ab.Requires<NetworkAvailableCondition>(), "Login"); } }
		public IViewActivity SignUp { get { return Provider.Content<SignUpViewModel>(ab => ab.Requires<NetworkAvailableCondition>(), "SignUp"); } }
		public IViewActivity ForgotPassword { get { return Provider.Content<ForgotPasswordViewModel>(ab => ab.Requires<NetworkAvailableCondition>(), "ForgotPassword"); } }
		public IViewActivity LegalAgreement { get { return Provider.Content<LegalAgreementViewModel>(ab => ab.Requires<NetworkAvailableCondition>(), "LegalAgreement"); } }
		/// <summary>
		/// Groups the four sign-in screens into a flow in the order LoginWall, Login, SignUp,
		/// ForgotPassword, each storing its state. Those four are registered only through this
		/// group, never on their own, so a new sign-in screen must be added here to be reachable.
		/// </summary>
		public IViewActivitiesGroup AuthFlow
		{
			get
			{
				return Provider.Flow(fb =>
				{
					fb.AddStep(LoginWall, shouldStoreState: true)
					  .AddStep(Login, shouldStoreState: true)
					  .AddStep(SignUp, shouldStoreState: true)
					  .AddStep(ForgotPassword, shouldStoreState: true);
				}, "AuthFlow");
			}
		}

		/// <summary>
		/// Setting, About, Account and ChangePassword all carry the same two conditions: network
		/// available and authenticated.
		/// </summary>
		public IViewActivity Setting { get { return Provider.Content<SettingsViewModel>(ab => ab.Requires<NetworkAvailableCondition>().Requires<IsAuthenticatedCondition>(), "Setting"); } }
		public IViewActivity About { get { return Provider.Content<AboutViewModel>(ab => ab.Requires<NetworkAvailableCondition>().Requires<IsAuthenticatedCondition>(), "About"); } }
		public IViewActivity Account { get { return Provider.Content<AccountViewModel>(ab => ab.Requires<NetworkAvailableCondition>().Requires<IsAuthenticatedCondition>(), "Account"); } }
		public IViewActivity ChangePassword { get { return Provider.Content<ChangePasswordViewModel>(ab => ab.Requires<NetworkAvailableCondition>().Requires<IsAuthenticatedCondition>(), "ChangePassword"); } }
		public IViewActivity Leaderboard { get { return Provider.Content<LeaderboardViewModel>(ab => ab.IsTop().Requires<NetworkAvailableCondition>().Requires<IsAuthenticatedCondition>(), "Leaderboard"); } }
		/// <summary>
		/// ContestSequence requires authentication but, unlike the other signed-in screens, has no
		/// network condition.
		/// </summary>
		public IViewActivity ContestSequence { get { return Provider.Content<ContestSequenceViewModel>(ab => ab.Requires<IsAuthenticatedCondition>(), "ContestSequence"); } }
		/// <summary>
		/// OfflineMode carries no conditions, so it can open without a network connection.
		/// </summary>
		public IViewActivity OfflineMode { get { return Provider.Content<OfflineModeViewModel>("OfflineMode"); } }
		/// <summary>
		/// UpdateRequired and DeviceNotSupported share UpdateRequiredViewModel under different
		/// names. Both need an UpdateStatus passed as the "Status" parameter when opened.
		/// </summary>
		public IViewActivity UpdateRequired { get { return Provider.Content<UpdateRequiredViewModel>(ab => ab.WithRequiredParameter<UpdateStatus>("Status"), "UpdateRequired"); } }
		public IViewActivity DeviceNotSupported { get { return Provider.Content<UpdateRequiredViewModel>(ab => ab.WithRequiredParameter<UpdateStatus>("Status"), "DeviceNotSupported"); } }

		public IViewActivity Diagnostics { get { return Provider.Content<DiagnosticsPageViewModel>("Diagnostics"); } }
		public IViewActivity DiagLogging { get { return Provider.Content<LoggingPageViewModel>("DiagLogging"); } }
		public IViewActivity DiagPerformance { get { return Provider.Content<PerformancePageViewModel>("DiagPerformance"); } }
		public IViewActivity DiagVideoTest { get { return Provider.Content<VideoTestPageViewModel>("DiagVideoTest"); } }
		public IViewActivity StyleGuideDiagnostics { get { return Provider.Content<StyleGuideDiagnosticsPageViewModel>("StyleGuideDiagnostics"); } }

		/// <summary>
		/// These two diagnostics activities come from the shared Common diagnostics builder over
		/// the same provider, not from Provider.Content.
		/// </summary>
		public IViewActivity Diagnostics_ViewActivitiesController { get { return Common.Diagnostics(Provider).ViewActivitiesController("Diagnostics_ViewActivitiesController"); } }
		public IViewActivity Diagnostics_ViewPool { get { return Common.Diagnostics(Provider).ViewPool("Diagnostics_ViewPool"); } }
		public IViewActivity Diagnostics_TriviaSettings { get { return Provider.Content<TriviaSettingsViewModel>("Diagnostics_TriviaSettings"); } }
		public IViewActivity Diagnostics_SecurityTesting { get { return Provider.Content<SecurityTestingViewModel>("Diagnostics_SecurityTesting"); } }


		/// <summary>
		/// Static entry point: the container must already hold an IActivityProvider, because it is
		/// resolved here before anything is registered.
		/// </summary>
		public static IViewActivityRegistry BuildRegistry(Container container)
		{
			var registry = new ViewActivityRegistry();
			new ViewActivities(container.Resolve<IActivityProvider>()).RegisterActivities(registry);
			return registry;
		}

		/// <summary>
		/// Private, so BuildRegistry is the only way to create an instance and its provider.
		/// </summary>
		private ViewActivities(IActivityProvider provider)
		{
			Provider = provider;
		}
		private IActivityProvider Provider { get; }

		private void RegisterActivities(ViewActivityRegistry registry)
		{
			// Register returns the registry, which lets the calls chain. Each property is read
			// once here, so each registration gets its own activity instance.
			registry.Register(Main)
					.Register(AuthFlow)
					.Register(LegalAgreement)
					.Register(Setting)
					.Register(About)
					.Register(Account)
					.Register(ChangePassword)
					.Register(Leaderboard)
					.Register(Tutorial)
					.Register(ContestSequence)
					.Register(OfflineMode)
					.Register(UpdateRequired)
					.Register(DeviceNotSupported)

					.Register(Diagnostics)
					.Register(DiagLogging)
					.Register(DiagPerformance)
					.Register(DiagVideoTest)
					.Register(StyleGuideDiagnostics)

					.Register(Diagnostics_TriviaSettings)
					.Register(Diagnostics_SecurityTesting)

					.Register(Diagnostics_ViewActivitiesController)
					.Register(Diagnostics_ViewPool);
		}
	}
}
