/*
 * Drives a contest screen by exposing the contest sequence service's observable streams as
 * bindable dynamic properties and sending user commands back to that service or to a browser. The
 * constructor's builder resolves three services into fields and then attaches each property to a
 * factory, each with the SubscribeOnGetValue option. State is set up apart from the other
 * properties: it gets its source when the view loads. Answers is derived from the Question
 * property rather than from the service. Every command passes its cancellation token through to
 * the call it makes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.PageState;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;
using velneNex.Umbrella.Components.Media.Presentation;
using ValsaLia.Presentation.Extensions;
using ValsaLia.Presentation.Contracts;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Entities;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace ValsaLia.Presentation.Content.Contest
{
    [Bindable]
    public class ContestSequenceViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned by the Resolve(out ...) calls inside Build. The property lambdas read these
        /// fields when they are invoked, not when they are declared.
        /// </summary>
        private IContestSequenceService _contestSequenceService;
        private IBrowser _browser;
        private ISchedulerProvider _schedulerProvider;

        public ContestSequenceViewModel()
        {
            // Created empty here. It gets its source only in InitializeState, which runs when the
            // view is loaded.
            State = new LazyEnumObservableSource<ContestState>();

            Build(b => b
                .Loaded(InitializeState)
                .DefineTitle()
                .Services(sb => sb
                    .Resolve(out _contestSequenceService)
                    .Resolve(out _browser)
                    .Resolve(out _schedulerProvider)
                )
                .Properties(pb => pb
                    .Attach(IsVideoStarted,
                        () => _contestSequenceService.GetAndObserveShouldStartVideo(),
                        (isStarted, ct) => SetContestVideoStarted(ct, isStarted),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("PrerollCountdown",
                        () => _contestSequenceService.GetAndObservePrerollCountdown(_schedulerProvider),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("QuestionCountdown",
                        () => _contestSequenceService.GetAndObserveQuestionCountdown(_schedulerProvider),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("PrerollInstructions",
                        GetPrerollInstructions,
                        ib => ib.SubscribeOnGetValue())
                    .Attach(Question,
                        () => _contestSequenceService.GetAndObserveQuestion(),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("Answers",
                        ObserveAnswers,
                        ib => ib.SubscribeOnGetValue())
                    .Attach("ContestResults",
                        () => _contestSequenceService.GetAndObserveResults(),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("ConfirmationState",
                        GetAndObserveAnswersPostingState,
                        ib => ib.SubscribeOnGetValue())
                    .Attach("ConfirmationStateCustomData",
                        () => _contestSequenceService.GetAndObserveAnswersPostingStepCustomData(),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("Postroll",
                        () => _contestSequenceService.GetAndObservePostroll(),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("VideoSource",
                        () => _contestSequenceService.GetAndObserveVideoSource()
                            .Select(source => source.SelectOrDefault(s => new MediaSource(s))),
                        ib => ib.SubscribeOnGetValue())
                    .Attach("RoundNumber",
                        () => _contestSequenceService.GetAndObserveRoundNumber(),
                        ib => ib.SubscribeOnGetValue())
                    .AttachUserCommand("Continue",
                        ct => this.GetActivity().Context.Complete(ct))
                    .AttachUserCommand<ContestAnswerViewModel>("SelectAnswer",
                        (a, ct) => ExecuteSelectAnswer(ct, a))
                    .AttachUserCommand<Uri>("NavigateToBrowser",
                        (url, ct) => NavigateToUrl(ct, url))
                    .AttachUserCommand("DismissResults",
                        ct => _contestSequenceService.EndResults(ct))
                )
            );
        }

        /// <summary>
        /// Exposed as a lazy enum source instead of a dynamic property, so it is initialized by
        /// hand on the dispatcher.
        /// </summary>
        public LazyEnumObservableSource<ContestState> State { get; }

        private IDynamicProperty<bool> IsVideoStarted
        {
            get { return this.GetProperty<bool>(); }
        }

        private IDynamicProperty<ContestQuestion> Question
        {
            get { return this.GetProperty<ContestQuestion>(); }
        }

        /// <summary>
        /// Projects every question emitted by the Question property into answer view models. A
        /// question with three choices yields three view models with indexes 0, 1 and 2. A null
        /// question yields a null array, not an empty one.
        /// </summary>
        private IObservable<ContestAnswerViewModel[]> ObserveAnswers()
        {
            return Question.Value
                .Select(q => q?.Choices
                    .Select((c, index) => new ContestAnswerViewModel(c, index))
                    .ToArray());
        }

        private IObservable<ContestState> GetAndObserveContestState()
        {
            return _contestSequenceService.GetAndObserveContestState();
        }

        /// <summary>
        /// Turns each posting step's state into a resource key with ToResourceString, then looks up
        /// the localized text for that key.
        /// </summary>
        private IObservable<string> GetAndObserveAnswersPostingState()
        {
            return _contestSequenceService.GetAndObserveAnswersPostingStep()
                .Select(step => this.Resources().GetString(null, step.State.ToResourceString()));
        }

        /// <summary>
        /// Builds a fixed set of three entries. For example, index 1 maps to the resource key
        /// "PrerollInstructions_1", and the keys run from PrerollInstructions_0 to
        /// PrerollInstructions_2.
        /// </summary>
        private IDictionary<int, string> GetPrerollInstructions()
        {
            return Enumerable.Range(0, 3).ToDictionary(
                index => index,
                index => this.Resources().GetString(null, "PrerollInstructions_{0}".InvariantCultureFormat(index)));
        }

        /// <summary>
        /// Gets the dispatcher first, then calls Init inside dispatcher.Run with that same
        /// dispatcher, so the state source is set up on it.
        /// </summary>
        private async Task InitializeState(CancellationToken ct)
        {
            var dispatcher = await this.GetDispatcher(ct);
            await dispatcher.Run(async () =>
            {
                State.Init(GetAndObserveContestState, dispatcher);
            });
        }

        private async Task SetContestVideoStarted(CancellationToken ct, bool isStarted)
        {
            // Only a false value reaches the service and ends the video. A true value written to
            // the property does nothing here.
            if (!isStarted)
            {
                await _contestSequenceService.EndVideo(ct);
            }
        }

        private async Task ExecuteSelectAnswer(CancellationToken ct, ContestAnswerViewModel answer)
        {
            // Sends the answer's Choice, which is the object taken from the current question's
            // Choices.
            await _contestSequenceService.AnswerQuestion(ct, answer.Choice);
        }

        private async Task NavigateToUrl(CancellationToken ct, Uri url)
        {
            // Passes default values for the view size and position, so the call gives no
            // preference for either.
            await _browser.NavigateToAsync(ct, url, default(DesiredViewSize), default(DesiredViewPosition));
        }
    }
}
