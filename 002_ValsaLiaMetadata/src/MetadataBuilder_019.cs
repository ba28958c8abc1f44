/*
 * Builds binding metadata for AdContainer. MetadataBuilder_002 first adds inherited members to the
 * same descriptor, and then two dependency properties are added. Unlike plain CLR properties, each
 * getter and setter goes through GetValue and SetValue with the static property field. They
 * forward the precedence argument, so reads and writes happen at the level the binding layer asks
 * for.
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
	internal static class MetadataBuilder_019
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var targetType = parent ?? new BindableType(210, typeof(velneNex.Umbrella.Utilities.Ads.Views.AdContainer));
			// Base members are added before this type's own, so they are already present when
			// ServiceInfo and Configuration are registered.
			MetadataBuilder_002.Build(targetType);
			if (parent == null)
			{
				targetType.AddActivator(() => new velneNex.Umbrella.Utilities.Ads.Views.AdContainer());
			}
			// No cast is applied to value here, unlike the plain-property setters in other
			// builders. Only componentType tells the binding layer the expected type,
			// IAdsServiceInfo.
			targetType.AddProperty(
				propertyName: "ServiceInfo",
				componentType: typeof(velneNex.Umbrella.Utilities.Core.Ads.IAdsServiceInfo),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdContainer)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdContainer.ServiceInfoProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdContainer)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdContainer.ServiceInfoProperty, value, precedence)
			);
			// Configuration is declared as object, so the descriptor places no type expectation on
			// it.
			targetType.AddProperty(
				propertyName: "Configuration",
				componentType: typeof(object),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdContainer)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdContainer.ConfigurationProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdContainer)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdContainer.ConfigurationProperty, value, precedence)
			);
			// Returns the descriptor so a derived type's builder can pass it back as its own
			// result.
			return targetType;
		}
	}
}
