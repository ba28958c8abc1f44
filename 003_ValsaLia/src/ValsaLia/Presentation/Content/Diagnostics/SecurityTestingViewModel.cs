/*
 * Builds a diagnostics view model named "Security Testing" that resolves its services and then
 * attaches four properties: a campaign loaded asynchronously from the demo service, an event and
 * an event key that both start as null, and a "Decrypt" user command. The command's availability
 * observable emits true on the default scheduler. Its body awaits the selected event property.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Services.Messaging;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Presentation.Content.Diagnostics
{
    public class SecurityTestingViewModel : ViewModelBase
    {
        private ISettingsService<string> _settingsService;
        private IDemoService _demoService;
        private IEventService _eventService;
        private IAnswersService _answerService;
        private ICompressionService _compressionService;

        public SecurityTestingViewModel()
        {
            Build(b => b
                            .Name("Security Testing")
                            .Services(sb => sb

                                .Resolve<IDemoService>(out _demoService)
                                .Resolve<ISettingsService<string>>(out _settingsService)
                                .Resolve<IEventService>(out _eventService)
                                .Resolve<IAnswersService>(out _answerService)
                                .Resolve<ICompressionService>(out _compressionService)
                            )
                            .Properties(pb => pb

                                  .AttachAvvm<Campaign>(ActiveCampaign.Name, avvmb => avvmb.Execute(GetDemoCampaign).NoCache())
                                  .Attach<Event>(SelectedEvent, () => null)
                                  .Attach<EventKey>(SelectedEventKey, () => null)
                                  .AttachUserCommand("Decrypt", () => Observable.Return(true, Schedulers.Default), Decrypt)

                                  )
                  );
        }

        /// <summary>
        /// Typed accessors for the attached dynamic properties, each read through GetProperty with
        /// the matching value type.
        /// </summary>
        private IDynamicProperty<IAsyncValueViewModel<Campaign>> ActiveCampaign => this.GetProperty<IAsyncValueViewModel<Campaign>>();
        private IDynamicProperty<Event> SelectedEvent => this.GetProperty<Event>();
        private IDynamicProperty<EventKey> SelectedEventKey => this.GetProperty<EventKey>();

        /// <summary>
        /// The demo campaign from the demo service.
        /// </summary>
        private Task<Campaign> GetDemoCampaign(CancellationToken ct)
        {
            // Forwards ct so the demo service call gets the same cancellation as the load.
            return _demoService.GetDemoCampaign(ct);
        }
        
        private async Task Decrypt(CancellationToken ct)
        {
            await SelectedEvent.GetAwaiter();
        }
    }
}
