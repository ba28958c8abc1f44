/*
 * Hosts messaging views in a modal layer: ActivateFrame wraps a centered dialog grid in a host
 * grid filled with DimColor, passes the host to the injected makeVisible function, and returns a
 * presenter. The presenter adds and removes views in the dialog grid, and its Dispose disposes
 * what makeVisible returned.
 */
using Android.Graphics;
using Android.Views;
using velneNex.Umbrella.Views.Messaging.Strategies;
using System;
using System.Threading;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ApplicationFramework.Messaging
{
	public class ModalMessagingFrame : IMessagingFrameProvider
	{
		private readonly Func<View, IDisposable> _makeVisible;

		private class MessagingPresenter : IMessagingPresenter
		{
			private readonly Panel _dialogBox;
			private readonly IDisposable _hostVisibleSubscription;

			public MessagingPresenter(Panel dialogBox, IDisposable hostVisibleSubscription)
			{
				_dialogBox = dialogBox;
				_hostVisibleSubscription = hostVisibleSubscription;
			}

			/// <summary>
			/// Finishes synchronously; the token is not observed.
			/// </summary>
			public async Task Add(CancellationToken ct, View view)
			{
				_dialogBox.Children.Add(view);
			}

			public async Task Remove(CancellationToken ct, View view)
			{
				_dialogBox.Children.Remove(view);
			}

			public void Dispose()
			{
				_hostVisibleSubscription.Dispose();
			}
		}

		/// <summary>
		/// Read only when ActivateFrame builds the host, so a change affects later frames only.
		/// </summary>
		public Color DimColor { get; set; }

		public ModalMessagingFrame(Func<View, IDisposable> makeVisible)
		{
			_makeVisible = makeVisible;
		}

		public IMessagingPresenter ActivateFrame(Action onDismissed = null)
		{
			var dialogBox = new Grid
			{
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Center,
				Enabled = true,
			};

			var host = new Grid
			{
				Background = new SolidColorBrush(DimColor),
			};
			host.Children.Add(dialogBox);

			return new MessagingPresenter(dialogBox, _makeVisible(host));
		}
	}
}
