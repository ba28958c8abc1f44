using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace ApplicationFramework.Messaging
{
	/// <summary>
	/// The default MessageDialog supports only onre line of title but the appliction user title could be more than one line.
	/// This is a simple subsitute to the native messageDialog that uses an actual modal dialog.
	/// </summary>
	public class SimpleShowViewModel : Dictionary<string, object>, IMessagingViewModel
	{
		public SimpleShowViewModel(string caption, string text, Action<MessagingButton> resultSelector, params MessagingButton[] buttons)
		{
			// The dictionary keys act as the bindable properties of the dialog, so these key names
			// must match what the view reads.
			this["Caption"] = caption;
			this["Text"] = text;
			this["Commands"] = CreateCommands(buttons, resultSelector);
		}

		public SimpleShowViewModel(string caption, string text, params MessagingCommand[] commands)
		{
			this["Caption"] = caption;
			this["Text"] = text;
			this["Commands"] = commands;
		}

		/// <summary>
		/// Assigned by the messaging service; a button pressed before it is set throws
		/// NullReferenceException.
		/// </summary>
		public IMessagingController Controller { get; set; }

		private MessagingCommand[] CreateCommands(MessagingButton[] buttons, Action<MessagingButton> resultSelector)
		{
			return buttons.Select(b => new MessagingCommand
			{
				Text = b.Text,
				MessagingAction = b.MessagingAction,
				Command = CreateCompletionCommand(b, resultSelector)
			}).ToArray();
		}

		private ICommand CreateCompletionCommand(MessagingButton button, Action<MessagingButton> resultSelector)
		{
			// A Cancel action cancels the dialog; every other action completes it.
			Action completionAction = (button.MessagingAction != MessagingResult.Cancel)
				? (Action)(() => Controller.Complete())
				: (Action)(() => Controller.Cancel());

			return new DelegateCommand(() =>
			{
				// The selection is recorded before completing, so the awaiting caller already sees
				// the pressed button when the result arrives.
				resultSelector(button);
				completionAction();
			});
		}
	}
}
