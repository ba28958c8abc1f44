/*
 * Registers StrategyBasedPanel with the binding layer. It chains to MetadataBuilder_024, which
 * adds the Panel members, and then adds its one Strategy dependency property. The Panel members
 * are gathered on the descriptor before Strategy is added.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Graphics;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.Common.Diagnostics;
using velneNex.Umbrella.Presentation.Activities.Common.Errors;
using velneNex.Umbrella.Presentation.Activities.Common.Messages;
using velneNex.Umbrella.Presentation.Activities.System;
using velneNex.Umbrella.Presentation.Fragments.Common.EntityActions;
using velneNex.Umbrella.Presentation.Fragments.Common.PickerFlyout;
using velneNex.Umbrella.Presentation.Windows.Controls.Contracts;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.HttpClient;
using velneNex.Umbrella.TestTools;
using velneNex.Umbrella.Utilities.Ads.Configuration.Adpia;
using velneNex.Umbrella.Utilities.Ads.Views;
using velneNex.Umbrella.Utilities.Core.Ads;
using velneNex.Umbrella.Views.Panels;
using velneNex.Umbrella.Views.UI.Xaml.Controls.Android;
using velneNex.Umbrella.Views.UI.Xaml.Controls.Dynamic;
using velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy;
using Uno.MetadataAPI;
using Uno.Presentation.Binding;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Media.Imaging;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_023
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var targetType = parent ?? new BindableType(204, typeof(velneNex.Umbrella.Views.Panels.StrategyBasedPanel));
			// MetadataBuilder_024 in turn calls MetadataBuilder_003 with the same descriptor, so
			// three builders contribute to one object.
			MetadataBuilder_024.Build(targetType);
			// MetadataBuilder_024 is called with a parent, so it skips its Panel activator, and
			// the factory added here creates a StrategyBasedPanel.
			if (parent == null)
			{
				targetType.AddActivator(() => new velneNex.Umbrella.Views.Panels.StrategyBasedPanel());
			}
			// Strategy reads and writes through StrategyProperty with the caller's precedence. Its
			// componentType is the IPanelStrategy interface.
			targetType.AddProperty(
				propertyName: "Strategy",
				componentType: typeof(velneNex.Umbrella.Views.Panels.IPanelStrategy),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Views.Panels.StrategyBasedPanel)instance).GetValue(velneNex.Umbrella.Views.Panels.StrategyBasedPanel.StrategyProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Views.Panels.StrategyBasedPanel)instance).SetValue(velneNex.Umbrella.Views.Panels.StrategyBasedPanel.StrategyProperty, value, precedence)
			);
			return targetType;
		}
	}
}
