/*
 * Shows the screen for a required update: the constructor attaches a title, an IsDeviceSupported
 * flag read from the required Status parameter, and an Update command that opens a store page
 * through the resolved browser service.
 */
using velneNex.Umbrella.Presentation.Light;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Entities;
using ValsaLia.Presentation.Extensions;

namespace ValsaLia.Presentation.Content.Update
{
    /// <summary>
    /// View-model defining the view presented when the client application must update to continue play.
    /// </summary>
    public class UpdateRequiredViewModel : ViewModelBase
    {
        /// <summary>
        /// Set by the Resolve call inside the constructor's Build, so Update relies on Build having
        /// run.
        /// </summary>
        private IBrowser _browser;

        /// <summary>
        /// Creates a new instance
        /// </summary>
        public UpdateRequiredViewModel()
            => Build(b =>
                b.DefineTitle()
                .Services(sb => sb
                    .Resolve(out _browser)
                )
                .Properties(pb => pb
                    .Attach("IsDeviceSupported", () => GetRequiredParameter<UpdateStatus>("Status") == UpdateStatus.UpdateRequired)
                    .AttachUserCommand("Update", ct => Update(ct))
                )
        );

        /// <summary>
        /// ToTask ties the navigation observable to the command's token, so cancelling the command
        /// cancels the wait.
        /// </summary>
        private Task Update(CancellationToken ct)
            => _browser.NavigateToAsync("market://details?id=com.valsalia")
                .ToTask(ct);
    }
}
