/*
 * Describes ExpanderContent for binding. Inherited members come from MetadataBuilder_001, then a
 * single IsExpanded property is added. That property is accessed as an ordinary CLR property, so
 * the precedence argument is received but never used.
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
	internal static class MetadataBuilder_021
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var targetType = parent ?? new BindableType(214, typeof(velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy.ExpanderContent));
			// Inherited members are added first, onto the same descriptor that is returned.
			MetadataBuilder_001.Build(targetType);
			// Only a descriptor created here gets the ExpanderContent factory.
			if (parent == null)
			{
				targetType.AddActivator(() => new velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy.ExpanderContent());
			}
			// IsExpanded is a bool, and unboxing a null object to bool throws
			// NullReferenceException. The setter passes value to Maybe and does the cast inside
			// its callback, not on value directly.
			targetType.AddProperty(
				propertyName: "IsExpanded",
				componentType: typeof(bool),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy.ExpanderContent)instance).IsExpanded,
				ownerSelfSetter: static (instance, value, precedence) => value.Maybe(v => ((velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy.ExpanderContent)instance).IsExpanded = (bool)v)
			);
			// Returning the descriptor lets a subclass builder pass it on.
			return targetType;
		}
	}
}
