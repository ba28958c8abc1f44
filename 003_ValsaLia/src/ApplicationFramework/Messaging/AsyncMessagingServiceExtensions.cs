/*
 * Turns a caption, text and commands or buttons into one awaited dialog outcome: each overload
 * builds a SimpleShowViewModel, awaits the first MessagingResult from ShowAsync, and maps it to a
 * MessagingButtonResult.
 */
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Messaging;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace ApplicationFramework.Messaging
{
	public static class AsyncMessagingServiceExtensions
	{
		public static async Task<MessagingButtonResult> Show(this IAsyncMessagingService service, CancellationToken ct, string caption, string text, params MessagingCommand[] commands)
		{
			SimpleShowViewModel showViewModel = new SimpleShowViewModel(caption, text, commands);
			MessagingResult result = await service.ShowAsync(showViewModel).FirstAsync(ct);
			// Commands carry no button identity, so only Cancel is told apart and any other result
			// becomes None.
			return (result == MessagingResult.Cancel) ? MessagingButtonResult.Cancel : MessagingButtonResult.None;
		}

		public static async Task<MessagingButtonResult> Show(this IAsyncMessagingService service, CancellationToken ct, string caption, string text, params MessagingButton[] buttons)
		{
			MessagingButton selectedButton = null;

			// The callback records the pressed button before the dialog completes, so it is set
			// when the await returns.
			SimpleShowViewModel showViewModel = new SimpleShowViewModel(caption, text, b => selectedButton = b, buttons);
			var result = await service.ShowAsync(showViewModel).FirstAsync(ct);

			return GetMessagingButtonResult(result, selectedButton);
		}

		private static MessagingButtonResult GetMessagingButtonResult(MessagingResult messagingResult, MessagingButton selectedButton)
		{
			// A cancelled dialog, or one closed with no recorded button, yields Cancel.
			return (messagingResult != MessagingResult.Cancel && selectedButton != null) ? selectedButton.Result : MessagingButtonResult.Cancel;
		}
	}
}
