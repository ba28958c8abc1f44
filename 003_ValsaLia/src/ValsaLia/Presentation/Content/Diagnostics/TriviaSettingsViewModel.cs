/*
 * Backs a diagnostics settings screen built on the settings service. It offers a systime on/off
 * switch, the systime itself edited as a year-month-day string, the current environment, two
 * commands that switch environments, and a demo flag fixed to false. On load, OnLoaded subscribes
 * to the switch's value stream and writes each new value to settings. Switching environment saves
 * the choice, signs the user out and then shows a warning to restart, in that order.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Services.Contract.Settings;
using ValsaLia.Business.Contracts;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using ValsaLia.Business.Extensions;
using System;
using System.Globalization;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;

namespace ValsaLia.Presentation.Content.Diagnostics
{
    public class TriviaSettingsViewModel : ViewModelBase
    {
        ISettingsService<string> _settingsService;
        IAuthenticationService _authService;
        IAsyncMessagingService _asyncMsgService;

        public TriviaSettingsViewModel()
        {
            Build(b => b.Loaded(ct => OnLoaded(ct))
                             .Services(sb => sb
                                             .Resolve(out _settingsService)
                                             .Resolve(out _authService)
                                             .Resolve(out _asyncMsgService)
                            )
                            .Properties(p => p
                                        .Attach(IsUsingSystime, () => _settingsService.GetAndObserveUseSystime(), (value, ct) => _settingsService.SetUseSystime(ct, value), ib => ib.SubscribeOnGetValue())
                                        .Attach("Systime", ct => GetSystime(ct), (systime, ct) => UpdateSystime(ct, systime))
                                        .Attach("CurrentEnvironment", () => _settingsService.GetAndObserveCurrentEnvironment())
                                        .AttachUserCommand("SwitchToProduction", ct => SwitchEnvironment(ct, "T4G.Production"))
                                        .AttachUserCommand("SwitchToDev", ct => SwitchEnvironment(ct, "T4G.Dev"))
                                        .Attach(IsDemo, () => false)

                             ));
        }

        private IDynamicProperty<bool> IsDemo => this.GetProperty<bool>();
        private IDynamicProperty<bool> IsUsingSystime => this.GetProperty<bool>();
        
        private async Task OnLoaded(System.Threading.CancellationToken ct)
        {
            // Each new switch value starts a SetUseSystime call with its own token, ct2. Errors
            // are logged, and the subscription is tied to Subscriptions so that it is disposed
            // with them.
            IsUsingSystime.Value
                .SelectManyDisposePrevious((use, ct2) => _settingsService.SetUseSystime(ct2, use))
                .Subscribe(_ => { }, error => this.Log().Error("Error while setting the use of systime", error))
                .DisposeWith(Subscriptions);

        }

        async Task SwitchEnvironment(System.Threading.CancellationToken ct, string environment)
        {
            await _settingsService.SetCurrentEnvironment(ct, environment);
            // Sign-out runs only after SetCurrentEnvironment completes. If saving throws, the user
            // stays signed in and no warning appears.
            await _authService.SignOut(ct);
            await _asyncMsgService.Show(this.ServiceLocator, "Warning", "This operation forced a LogOut. Now make sure you restart the application to make sure the new environment is taken into consideration.", MessagingButton.Ok)
                    .ToTask(ct);
        }

        async Task<string> GetSystime(System.Threading.CancellationToken ct)
        {
            var systime = await _settingsService.GetSystime(ct);

            // Invariant culture keeps the digits and separators fixed, so the output matches the
            // exact pattern UpdateSystime accepts.
            return systime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        async Task UpdateSystime(System.Threading.CancellationToken ct, string date)
        {
            DateTimeOffset systime;
            // Input whose length differs from the pattern is rejected before parsing.
            // AssumeUniversal gives the parsed date a zero offset because the pattern carries
            // none. Any rejected or unparsable text leaves the stored systime unchanged.
            if (date.Length == "yyyy-MM-dd".Length && DateTimeOffset.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out systime))
            {
                await _settingsService.SetSystime(ct, systime);
            }
        }
    }
}
