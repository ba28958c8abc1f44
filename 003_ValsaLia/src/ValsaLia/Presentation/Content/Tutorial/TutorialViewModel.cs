/*
 * Drives a paged tutorial screen around one integer page index that starts at 0. The "OnNext"
 * command moves the index forward, a back-button handler moves it back, and "HasNextTutorial"
 * reports whether the index is below 3. The constructor resolves the services and wires the
 * properties and commands. The back-button handler is registered only once the view has loaded,
 * and it is disposed along with the view model's subscriptions. Closing either restores the
 * previous activity or, the first time, records completion and completes the activity.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using Message = ValsaLia.Presentation.Messages.Message;
using IMessage = ValsaLia.Presentation.Messages.IMessage;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using ValsaLia.Business.Extensions;
using ValsaLia.Presentation.Extensions;
using velneNex.Umbrella.Services;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella.Services.Contract.Settings;
using System.Reactive.Concurrency;

namespace ValsaLia.Presentation.Content.Tutorial
{
	[Bindable]
    public class TutorialViewModel : ViewModelBase
    {
		private IViewActivitiesController _viewActivitiesController;
        private IBackButtonManager _backButtonManager;
        private ISettingsService<string> _settingsService;

		private IDynamicProperty<int> PageIndex
		{
            get { return this.GetProperty<int>("PageIndex"); }
		}

		public TutorialViewModel()
		{
			this.Build(
				b => b
					.DefineTitle()
					.Services(
						sb => sb
							.Resolve<IViewActivitiesController>(out _viewActivitiesController)
                            .Resolve<ISettingsService<string>>(out _settingsService)
                            .Resolve<IBackButtonManager>(out _backButtonManager)
                    )
					.Properties(
						pb => pb
							.Attach(() => PageIndex, () => 0)
							.Attach("HasNextTutorial", () => ObserveHasNextTutorial())
                            .AttachUserCommand(
                                "OnNext",
                                async () =>
                                {
                                    // Awaiting the property reads the current index, and index
                                    // plus one is pushed. The command does not cap the value; only
                                    // HasNextTutorial turns false once the index reaches 3.
                                    this.PageIndex.Value.OnNext(await this.PageIndex + 1);
                                }
                            )
                            .AttachUserCommand(
                                "Close",
                                ct => this.CloseTutorial(ct)
                            )
					)
					.Loaded(ct => OnLoaded(ct))
			);

		}

        private async Task OnLoaded(CancellationToken ct)
        {
            // The handler is registered one priority step below the view-activities controller's,
            // and its condition observable yields true only while the index is above 0.
            _backButtonManager
                .RegisterHandler(
                    BackButtonHandlerPriority.ViewActivitiesController - 1,
                    PageIndex.Value.Select(index => index > 0),
                    ct2 => this.OnBackButtonPressed(ct2),
                    await this.GetDispatcher(ct)
                )
                .DisposeWith(this.Subscriptions);
        }

        private IObservable<bool> ObserveHasNextTutorial()
        {
            return PageIndex.Value
                .Select(index => index < 3);
        }

        private async Task OnBackButtonPressed(CancellationToken ct)
        {
            int index = await PageIndex;
            // Stops the index from going below 0; for example, index 1 becomes 0, and index 0 is
            // left unchanged.
            if (index > 0)
                this.PageIndex.Value.OnNext(index - 1);
        }

        private async Task CloseTutorial(CancellationToken ct)
        {
            // If the tutorial was already completed, closing only returns to the previous
            // activity.
            if (await this._settingsService.GetIsTutorialCompleted(ct))
            {
                await _viewActivitiesController.RestorePrevious(ct, null);
            }
            else
            {
                // The flag is saved before the activity completes, so any later close takes the
                // restore path above.
                await this._settingsService.SetIsTutorialCompleted(ct, true);
                await this.GetActivity().Context.Complete(ct, null);
            }
        }
    }
}
