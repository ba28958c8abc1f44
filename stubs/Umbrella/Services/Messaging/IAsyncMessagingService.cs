// Stand-in for the maker's messaging contracts (velneNex.Umbrella.Services.Messaging, velneNex.Umbrella.Presentation
// .Messaging): a message shown to the user through a messaging view model, whose buttons complete or cancel it.
using System;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Messaging;

namespace velneNex.Umbrella.Services.Messaging
{
	public enum MessagingResult
	{
		OK,
		Cancel,
		Confirm,
		Complete,
	}

	/// <summary>
	/// Ends the message that a messaging view model is shown in.
	/// </summary>
	public interface IMessagingController
	{
		void Complete();

		void Cancel();
	}

	public interface IAsyncMessagingService
	{
		/// <summary>
		/// Shows the view model's message; gives how it ended once it does.
		/// </summary>
		IAsyncValue<MessagingResult> ShowAsync(velneNex.Umbrella.Presentation.IMessagingViewModel viewModel);
	}
}

namespace velneNex.Umbrella.Presentation
{
	public interface IMessagingViewModel
	{
		IMessagingController Controller { get; set; }
	}
}

namespace velneNex.Umbrella.Presentation.Messaging.Show
{
	public enum MessagingButtonResult
	{
		None,
		OK,
		Cancel,
	}

	public class MessagingCommand
	{
		public string Text { get; set; }

		public MessagingResult MessagingAction { get; set; }

		public ICommand Command { get; set; }
	}

	public sealed class DelegateCommand : ICommand
	{
		private readonly Action _execute;

		public DelegateCommand(Action execute)
		{
			_execute = execute;
		}

		public event EventHandler CanExecuteChanged
		{
			add { }
			remove { }
		}

		public bool CanExecute(object parameter) => true;

		public void Execute(object parameter) => _execute();
	}
}

namespace velneNex.Umbrella.Presentation.Messaging
{
	public class MessagingButton
	{
		public static readonly MessagingButton Ok = new MessagingButton("OK", MessagingButtonResult.OK, MessagingResult.OK);

		public static readonly MessagingButton Cancel = new MessagingButton("Cancel", MessagingButtonResult.Cancel, MessagingResult.Cancel);

		protected MessagingButton(string text, MessagingButtonResult result, MessagingResult messagingAction)
		{
			Text = text;
			Result = result;
			MessagingAction = messagingAction;
		}

		public string Text { get; }

		/// <summary>
		/// What the message answers when this button is pressed.
		/// </summary>
		public MessagingButtonResult Result { get; }

		/// <summary>
		/// How pressing the button ends the message.
		/// </summary>
		public MessagingResult MessagingAction { get; }
	}
}
