/*
 * Chooses a template for a messaging command from its action: Confirm maps to
 * CompleteCommandTemplate and Cancel to CancelCommandTemplate. Both SelectTemplateCore overloads
 * call one private method, so calls with or without a container select the same template.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Messaging;

namespace ValsaLia.Views.TemplateSelectors
{
	public class MessagingCommandTemplateSelector : DataTemplateSelector
	{
		#region Template Properties

		public DataTemplate CompleteCommandTemplate { get; set; }
		public DataTemplate CancelCommandTemplate { get; set; }

		#endregion //Template Properties

		protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
		{
			return InnerSelectTemplate(item);
		}

		protected override DataTemplate SelectTemplateCore(object item)
		{
			return InnerSelectTemplate(item);
		}

		private DataTemplate InnerSelectTemplate(object item)
		{
			var command = item as MessagingCommand;
			if (command != null)
			{
				switch (command.MessagingAction)
				{
					case MessagingResult.Confirm:
						return CompleteCommandTemplate;

					case MessagingResult.Cancel:
						return CancelCommandTemplate;
				}
			}
			// Items that are not a MessagingCommand, and commands with any other action, get null
			// rather than a fallback template.
			return null;
		}
	}
}
