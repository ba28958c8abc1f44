using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Presentation.Content.Contest;
using velneNex.Umbrella.Views.Activities.ViewPresenting;
using velneNex.Umbrella.Views.Services.ViewPresenters;
using velneNex.Umbrella.Views.Activities.Layouting;
using ValsaLia.Entities;
using velneNex.Umbrella.Views.Services.ViewPooling;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;

namespace ValsaLia.Presentation.Activities
{
	/// <summary>
	/// Provides extensions for <see cref="IViewActivitiesController"/>
	/// </summary>
	public static class ViewActivitiesControllerExtensions
	{
		/// <summary>
		/// Emits the Title of the topmost visible activity hosted by the named presenter. It emits
		/// null when that presenter shows nothing, or when the shown view model's Title has no
		/// value.
		/// </summary>
		public static IObservable<string> ObserveCurrentTitle(this IViewActivitiesController controller, string presenter)
		{
			// The title is read once per activity change and is not followed afterwards. A later
			// change to the Title of the same view model is not emitted until a different activity
			// becomes the last one.
			return controller
				.GetAndObserveLastActiveActivity(presenter)
				.DistinctUntilChanged()
				.SelectManyDisposePrevious(async (lastActivity, ct) =>
				{
					// A null instance means no visible activity matches the presenter. Every
					// visible activity may have closed, or none ever used it.
					if (lastActivity != null)
					{
						var viewModel = await lastActivity.GetViewModel(ct);
						// Only the view model lookup can be cancelled. The wait for the first
						// Title value uses CancellationToken.None, so it runs until the property
						// produces a value.
						var title = await viewModel.GetProperty<string>("Title").Value.FirstAsync(CancellationToken.None);
						if (title.HasValue())
						{
							return title;
						}
					}

					return null;
				});
		}

		/// <summary>
		/// Re-evaluates on every stack notification. Subscribers see the same instance again
		/// whenever an unrelated part of the stack changes, which is why ObserveCurrentTitle
		/// filters repeats.
		/// </summary>
		public static IObservable<IViewActivityInstance> GetAndObserveLastActiveActivity(this IViewActivitiesController controller, string presenter)
		{
            return controller.GetAndObserveStack()
				.Select(stack => GetLastStacked(stack, presenter));
		}

		/// <summary>
		/// Picks the matching visible instance with the highest ViewId, or null when none match.
		/// For example, with matching ViewIds 3, 7 and 5, the instance with 7 is returned. Every
		/// matching instance must implement ILayoutable. For any that does not, the cast yields
		/// null and reading ViewId throws.
		/// </summary>
		private static IViewActivityInstance GetLastStacked(IViewActivityStack stack, string presenter)
		{
			return stack
				.Visibles
				.Where(s => IsViewPresenter(s.View, presenter))
				.OrderBy(s => (s as ILayoutable).ViewId)
				.LastOrDefault();
		}

		/// <summary>
		/// Matching ignores case, so "Main" and "main" select the same presenter. A view whose
		/// layouting infos have a null Presenter throws here rather than being skipped.
		/// </summary>
		private static bool IsViewPresenter(IViewActivityView view, string presenter)
		{
			return view.LayoutingInfos.Presenter.Equals(presenter, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Starts a ViewActivity named Main
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowMain(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("Main", null));
		}

		/// <summary>
		/// Starts a ViewActivity named LoginWall
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowLoginWall(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("LoginWall", null));
		}

		/// <summary>
		/// Starts a ViewActivity named Login
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowLogin(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("Login", null));
		}

		/// <summary>
		/// Starts a ViewActivity named SignUp
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowSignUp(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("SignUp", null));
		}

		/// <summary>
		/// Starts a ViewActivity named UpdateRequired
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowUpdateRequired(this IViewActivitiesController controller, CancellationToken ct)
		{
			// The "Status" key and its UpdateStatus value are how the screen learns which case it
			// shows. UpdateRequired and DeviceNotSupported differ only in this value and the
			// activity name. The key must match what the screen reads.
			return controller.Start(ct, new ViewActivityRequest("UpdateRequired", new Dictionary<string, object> { { "Status", UpdateStatus.UpdateRequired } }));
		}

		/// <summary>
		/// Starts a ViewActivity named DeviceNotSupported
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowDeviceNotSupported(this IViewActivitiesController controller, CancellationToken ct)
		{
			// Same "Status" key as ShowUpdateRequired, carrying DeviceNotSupported instead.
			return controller.Start(ct, new ViewActivityRequest("DeviceNotSupported", new Dictionary<string, object> { { "Status", UpdateStatus.DeviceNotSupported } }));
		}

		/// <summary>
		/// Starts a ViewActivity named ForgotPassword
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowForgotPassword(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("ForgotPassword", null));
		}

		/// <summary>
		/// Starts a ViewActivity named LegalAgreement
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowLegalAgreement(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("LegalAgreement", null));
		}

        /// <summary>
        /// Starts a ViewActivity named Setting
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowSetting(this IViewActivitiesController controller, CancellationToken ct)
        {
            return controller.Start(ct, new ViewActivityRequest("Setting", null));
        }

		/// <summary>
		/// Starts a ViewActivity named About
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowAbout(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("About", null));
		}

		/// <summary>
		/// Starts a ViewActivity named Account
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowAccount(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("Account", null));
		}

		/// <summary>
		/// Starts a ViewActivity named Leaderboard
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowLeaderboard(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("Leaderboard", null));
		}

        /// <summary>
        /// Starts a ViewActivity named Tutorial
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowTutorial(this IViewActivitiesController controller, CancellationToken ct)
        {
            return controller.Start(ct, new ViewActivityRequest("Tutorial", null));
        }

        /// <summary>
        /// Starts a ViewActivity named ContestSequence
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowContestSequence(this IViewActivitiesController controller, CancellationToken ct)
        {
            // This overload starts ContestSequence with no parameters. In that case GetEvent on
            // the resulting view model finds no "Event" value.
            return controller.Start(ct, new ViewActivityRequest("ContestSequence", null));
        }

        /// <summary>
        /// Starts a ViewActivity named OfflineMode
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowOfflineMode(this IViewActivitiesController controller, CancellationToken ct)
        {
            return controller.Start(ct, new ViewActivityRequest("OfflineMode", null));
        }

        /// <summary>
        /// Starts a ViewActivity named Diagnostics
        /// </summary>
        public static async Task ShowDiagnostics(this IViewActivitiesController controller, CancellationToken ct)
        {
			await controller.Start(ct, new ViewActivityRequest("Diagnostics", null));
        }

        /// <summary>
        /// Starts a ViewActivity named Diagnostics_ViewActivitiesController
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowDiagnostics_ViewActivitiesController(this IViewActivitiesController controller, CancellationToken ct)
        {
			return controller.Start(ct, new ViewActivityRequest("Diagnostics_ViewActivitiesController", null));
        }

        /// <summary>
        /// Starts a ViewActivity named Diagnostics_ViewPool
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowDiagnostics_ViewPool(this IViewActivitiesController controller, CancellationToken ct)
        {
			return controller.Start(ct, new ViewActivityRequest("Diagnostics_ViewPool", null));
        }

        /// <summary>
        /// Starts a ViewActivity named DiagLogging
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowDiagLogging(this IViewActivitiesController controller, CancellationToken ct)
        {
            return controller.Start(ct, new ViewActivityRequest("DiagLogging", null));
        }

        /// <summary>
        /// Starts a ViewActivity named DiagPerformance
        /// </summary>
        /// <returns>The activity which was started</returns>
        public static Task<IViewActivityInstance> ShowDiagPerformance(this IViewActivitiesController controller, CancellationToken ct)
        {
            return controller.Start(ct, new ViewActivityRequest("DiagPerformance", null));
        }

		/// <summary>
		/// Starts a ViewActivity named StyleGuideDiagnostics
		/// </summary>
		/// <returns>The activity which was started</returns>
		public static Task<IViewActivityInstance> ShowStyleGuideDiagnostics(this IViewActivitiesController controller, CancellationToken ct)
		{
			return controller.Start(ct, new ViewActivityRequest("StyleGuideDiagnostics", null));
		}
	}

	/// <summary>
	/// Provides the Activities() extension point on any ViewModels
	/// </summary>
	public class ViewActivitiesExtensionsPoint : IExtensionPoint<ViewModelBase>
	{
		public ViewActivitiesExtensionsPoint(ViewModelBase extendedValue)
		{
			ExtendedValue = extendedValue;
		}

		object IExtensionPoint.ExtendedValue { get { return ExtendedValue; } }
		public ViewModelBase ExtendedValue { get; }
		public Type ExtendedType { get { return typeof(ViewModelBase); } }

		/// <summary>
		/// Resolved through the view model's service locator on every access and never cached. Each
		/// Show call uses whatever controller is registered at that moment.
		/// </summary>
		private IViewActivitiesController Controller { get { return this.ExtendedValue.ServiceLocator.GetInstance<IViewActivitiesController>(); } }

		/// <summary>
		/// Starts a ViewActivity named Main
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowMain(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("Main", null));
		}

		/// <summary>
		/// Starts a ViewActivity named LoginWall
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowLoginWall(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("LoginWall", null));
		}

		/// <summary>
		/// Starts a ViewActivity named UpdateRequired
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowUpdateRequired(CancellationToken ct)
		{
			// Same "Status" parameter as the controller extension, so both entry points open the
			// screen in the same state.
			return Controller.Start(ct, new ViewActivityRequest("UpdateRequired", new Dictionary<string, object> { { "Status", UpdateStatus.UpdateRequired } }));
		}

		/// <summary>
		/// Starts a ViewActivity named DeviceNotSupported
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowDeviceNotSupported(CancellationToken ct)
		{
			// Carries UpdateStatus.DeviceNotSupported under the same "Status" key.
			return Controller.Start(ct, new ViewActivityRequest("DeviceNotSupported", new Dictionary<string, object> { { "Status", UpdateStatus.DeviceNotSupported } }));
		}

		/// <summary>
		/// Starts a ViewActivity named Login
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowLogin(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("Login", null));
		}

		/// <summary>
		/// Starts a ViewActivity named SignUp
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowSignUp(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("SignUp", null));
		}

        /// <summary>
        /// Starts a ViewActivity named Setting
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowSetting(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("Setting", null));
        }

		/// <summary>
		/// Starts a ViewActivity named ForgotPassword
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowForgotPassword(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("ForgotPassword", null));
		}

		/// <summary>
		/// Starts a ViewActivity named LegalAgreement
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowLegalAgreement(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("LegalAgreement", null));
		}

		/// <summary>
		/// Starts a ViewActivity named About
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowAbout(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("About", null));
		}

		/// <summary>
		/// Starts a ViewActivity named Account
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowAccount(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("Account", null));
		}

        /// <summary>
        /// Starts a ViewActivity named ChangePassword
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowChangePassword(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("ChangePassword", null));
        }

		/// <summary>
		/// Starts a ViewActivity named Leaderboard
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowLeaderboard(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("Leaderboard", null));
		}

        /// <summary>
        /// Starts a ViewActivity named Tutorial
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowTutorial(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("Tutorial", null));
        }

        /// <summary>
        /// Starts a ViewActivity named ContestSequence
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowContestSequence(CancellationToken ct, Event ev)
        {
            // The "Event" key must stay identical to the one read by GetEvent. Otherwise the
            // contest view model receives no event. A null ev is passed through as the parameter
            // value.
            return Controller.Start(ct, new ViewActivityRequest("ContestSequence", new Dictionary<string, object> { { "Event", ev } }));
        }

        /// <summary>
        /// Starts a ViewActivity named OfflineMode
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowOfflineMode(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("OfflineMode", null));
        }

        /// <summary>
        /// Starts a ViewActivity named Diagnostics
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowDiagnostics(CancellationToken ct)
        {
            // Unlike the controller extension of the same name, this returns the started
            // activity instance.
            return Controller.Start(ct, new ViewActivityRequest("Diagnostics", null));
        }

        /// <summary>
        /// Starts a ViewActivity named DiagLogging
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowDiagLogging(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("DiagLogging", null));
        }

        /// <summary>
        /// Starts a ViewActivity named DiagPerformance
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowDiagPerformance(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("DiagPerformance", null));
        }

        /// <summary>
        /// Starts a ViewActivity named DiagVideoTest
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowDiagVideoTest(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("DiagVideoTest", null));
        }

		/// <summary>
		/// Starts a ViewActivity named StyleGuideDiagnostics
		/// </summary>
		/// <returns>The activity which was started</returns>
		public Task<IViewActivityInstance> ShowStyleGuideDiagnostics(CancellationToken ct)
		{
			return Controller.Start(ct, new ViewActivityRequest("StyleGuideDiagnostics", null));
		}

        /// <summary>
        /// Starts a ViewActivity named Diagnostics_ViewActivitiesController
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowDiagnostics_ViewActivitiesController(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("Diagnostics_ViewActivitiesController", null));
        }

        /// <summary>
        /// Starts a ViewActivity named Diagnostics_ViewPool
        /// </summary>
        /// <returns>The activity which was started</returns>
        public Task<IViewActivityInstance> ShowDiagnostics_ViewPool(CancellationToken ct)
        {
            return Controller.Start(ct, new ViewActivityRequest("Diagnostics_ViewPool", null));
        }
    }
}
namespace ValsaLia.Presentation.Activities
{
	using ValsaLia.Entities;

	/// <summary>
	/// Exposes Activities and GetEvent extensions for ViewModelBase instances
	/// </summary>
	public static class ViewModelExtensions
	{
		/// <summary>
		/// Gets the activity point used to start other activities
		/// </summary>
		/// <returns>The activity point used to start other activities</returns>
		public static ViewActivitiesExtensionsPoint Activities(this ViewModelBase viewModel)
		{
			// A new wrapper is built on each call. It holds only the view model, and the
			// controller is looked up when a Show method runs.
			return new ViewActivitiesExtensionsPoint(viewModel);
		}

		/// <summary>
		/// Gets the value of the Event parameter
		/// </summary>
		/// <returns>The value of the Event parameter or null if it was not found</returns>
		public static Event GetEvent(this ContestSequenceViewModel vm)
		{
			// Reads the parameter stored under "Event" by ShowContestSequence(ct, ev). It returns
			// null when the activity was started without it.
			return vm.GetParameter<Event>("Event");
		}
	}
}
