// Stand-in for the maker's messaging view models (velneNex.Umbrella.Presentation.Messaging, .Show, .Prompt): a message
// with buttons (and its kind read from global resources, which only the generated binding metadata names), a prompt
// for a value, a button of the app's own, and showing a message from a service locator.
using System;
using System.Linq;
using System.Reactive.Linq;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Messaging;

namespace velneNex.Umbrella.Presentation.Messaging
{
	/// <summary>
	/// A button with the app's text, answer and way of ending the message.
	/// </summary>
	public class CustomMessagingButton : MessagingButton
	{
		public CustomMessagingButton(string text, MessagingButtonResult result, MessagingResult messagingAction)
			: base(text, result, messagingAction)
		{
		}
	}
}

namespace velneNex.Umbrella.Presentation.Messaging.Show
{
	/// <summary>
	/// A message: a caption, a text and the commands of its buttons.
	/// </summary>
	public class ShowViewModel : IMessagingViewModel
	{
		public string Caption { get; set; }

		public string Text { get; set; }

		public MessagingCommand[] Commands { get; set; }

		/// <summary>
		/// Whether the message offers not to be shown again; DontAskAgain is the user's choice.
		/// </summary>
		public bool CanPreventAskAgain { get; set; }

		public bool DontAskAgain { get; set; }

		public IMessagingController Controller { get; set; }
	}

	/// <summary>
	/// A message whose caption and text are the app's global string resources of those names.
	/// </summary>
	public class GlobalResourceShowViewModel : ShowViewModel
	{
	}
}

namespace velneNex.Umbrella.Presentation.Messaging.Prompt
{
	/// <summary>
	/// Asks the user for a value: OK completes the message, with Value set, unless the validator gives an error;
	/// Cancel cancels it.
	/// </summary>
	public class PromptViewModel : IMessagingViewModel
	{
		public enum PromptType
		{
			Text,
			Password,
			Number,
		}

		public PromptViewModel()
		{
			Ok = new DelegateCommand(() =>
			{
				Error = Validator?.Invoke(Value);
				if (Error == null)
				{
					Controller.Complete();
				}
			});
			Cancel = new DelegateCommand(() => Controller.Cancel());
		}

		public string Caption { get; set; }

		public string Text { get; set; }

		public string OkText { get; set; } = MessagingButton.Ok.Text;

		public string CancelText { get; set; } = MessagingButton.Cancel.Text;

		public PromptType Type { get; set; }

		public string Value { get; set; }

		/// <summary>
		/// The error message for a value, or null when it is accepted.
		/// </summary>
		public Func<string, string> Validator { get; set; }

		public string Error { get; private set; }

		public bool IsExecuting { get; set; }

		public DelegateCommand Ok { get; }

		public DelegateCommand Cancel { get; }

		public IMessagingController Controller { get; set; }
	}
}

namespace velneNex.Umbrella.Services.Messaging
{
	using velneNex.Umbrella.Presentation.Messaging;

	public static class AsyncMessagingServiceLocatorExtensions
	{
		/// <summary>
		/// Shows the message with the buttons, their texts read from the locator's string resources when these name
		/// them; gives the pressed button's answer once it ends, Cancel when it is cancelled otherwise.
		/// </summary>
		public static IObservable<MessagingButtonResult> Show(this IAsyncMessagingService service, IServiceLocator locator, string caption, string text, params MessagingButton[] buttons)
		{
			return Observable.Defer(() =>
			{
				var resources = locator.GetInstance<Uno.UI.IResourcesService>();
				MessagingButton pressed = null;
				var viewModel = new ShowViewModel { Caption = caption, Text = text };
				viewModel.Commands = buttons
					.Select(button => new MessagingCommand
					{
						Text = Localize(resources, button.Text),
						MessagingAction = button.MessagingAction,
						Command = new DelegateCommand(() =>
						{
							pressed = button;
							if (button.MessagingAction == MessagingResult.Cancel)
							{
								viewModel.Controller.Cancel();
							}
							else
							{
								viewModel.Controller.Complete();
							}
						}),
					})
					.ToArray();

				return service
					.ShowAsync(viewModel)
					.Select(result => result != MessagingResult.Cancel && pressed != null ? pressed.Result : MessagingButtonResult.Cancel);
			});
		}

		/// <summary>
		/// The string resource the text names, else the text itself (the resources answer a name they do not have in square brackets).
		/// </summary>
		private static string Localize(Uno.UI.IResourcesService resources, string text)
		{
			string localized;
			try
			{
				localized = resources?.Get(text);
			}
			catch (Android.Content.Res.Resources.NotFoundException)
			{
				localized = null;
			}
			return string.IsNullOrEmpty(localized) || (localized.StartsWith("[") && localized.EndsWith("]")) ? text : localized;
		}
	}
}
