/*
 * Presents a login wall whose three user commands start a social sign-in for Facebook, Twitter or
 * Google. All three run the same routine, which first awaits an agreement check built on the
 * picker and settings services and calls the authentication service only when that check returns
 * true. The constructor resolves the services once, and every command shares them.
 */
namespace ValsaLia.Presentation.Content.Login
{
    using System;
    using System.Reactive.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using velneNex.Umbrella.Binding;
    using velneNex.Umbrella.Presentation.Light;
    using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
    using velneNex.Umbrella.Presentation.Navigation;
    using velneNex.Umbrella.Presentation.Navigation.Pickers;
    using velneNex.Umbrella.Services.Contract.Settings;
    using ValsaLia.Business.Contracts;
    using ValsaLia.Entities;
    using ValsaLia.Presentation.Extensions;

    [Bindable]
    public class LoginWallViewModel : ViewModelBase
    {
        /// <summary>
        /// Set by the Resolve calls in the constructor, so it is ready before any command can run.
        /// </summary>
        private IAuthenticationService _authenticationService;
        private IPickerService _pickerService;
        private ISettingsService<string> _settingsService;

        public LoginWallViewModel()
        {
            Build(b => b
                .DefineTitle((string)null)
                .Services(sb => sb
                    .Resolve(out _authenticationService)
                    .Resolve(out _pickerService)
                    .Resolve(out _settingsService))
                .Properties(pb => pb 
                    .Attach("ShowDiagMenu", () => false)
                    .AttachUserCommand("FacebookSignOn", async ct =>
                    {
                        await AuthenticateWithSocial(ct, AuthenticationSource.Facebook);
                    })
                    .AttachUserCommand("TwitterSignOn", async ct =>
                    {
                        await AuthenticateWithSocial(ct, AuthenticationSource.Twitter);
                    })
                    .AttachUserCommand("GoogleSignOn", async ct =>
                    {
                        await AuthenticateWithSocial(ct, AuthenticationSource.Google);
                    })));
        }


        /// <summary>
        /// The command's cancellation token goes to both awaited calls; a false agreement result
        /// ends the method without signing in.
        /// </summary>
        private async Task AuthenticateWithSocial(CancellationToken ct, AuthenticationSource source)
        {
            bool agreementOk = await this.IsLegalAgreementAccepted(ct, _pickerService, _settingsService);

            if (agreementOk)
            {
                await _authenticationService.SignIn(ct, source, null, null);
            }

        }

    }
}
