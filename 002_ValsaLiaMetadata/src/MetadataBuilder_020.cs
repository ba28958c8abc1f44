/*
 * Registers AdsControl with the binding layer. MetadataBuilder_001 adds the inherited members onto
 * the same descriptor, then five dependency properties follow. Four of them are DataTemplate slots
 * and one is untyped content. Every accessor reaches the value through GetValue or SetValue on the
 * matching static property field and passes the caller's precedence through.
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
	internal static class MetadataBuilder_020
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// The number given to BindableType is used as is. When a parent is supplied, neither
			// it nor this type's constructor is involved, and the parent is filled in instead.
			var targetType = parent ?? new BindableType(218, typeof(velneNex.Umbrella.Utilities.Ads.Views.AdsControl));
			// The base builder is handed this descriptor as its parent argument before any of this
			// type's own properties are added.
			MetadataBuilder_001.Build(targetType);
			// The activator is attached only for a standalone descriptor, so a subclass builder
			// that reuses this method keeps its own factory.
			if (parent == null)
			{
				targetType.AddActivator(() => new velneNex.Umbrella.Utilities.Ads.Views.AdsControl());
			}
			// The getter casts instance to AdsControl before reading, so calling it with any other
			// object type throws InvalidCastException. The returned value is the raw object from
			// GetValue.
			targetType.AddProperty(
				propertyName: "TextTemplate",
				componentType: typeof(Windows.UI.Xaml.DataTemplate),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.TextTemplateProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.TextTemplateProperty, value, precedence)
			);
			targetType.AddProperty(
				propertyName: "ImageTemplate",
				componentType: typeof(Windows.UI.Xaml.DataTemplate),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.ImageTemplateProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.ImageTemplateProperty, value, precedence)
			);
			// The four template properties are registered the same way and differ only in name and
			// backing field. Adding another means copying this block with its own static property
			// field.
			targetType.AddProperty(
				propertyName: "XhtmlTemplate",
				componentType: typeof(Windows.UI.Xaml.DataTemplate),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.XhtmlTemplateProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.XhtmlTemplateProperty, value, precedence)
			);
			targetType.AddProperty(
				propertyName: "ErrorTemplate",
				componentType: typeof(Windows.UI.Xaml.DataTemplate),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.ErrorTemplateProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.ErrorTemplateProperty, value, precedence)
			);
			// EmptyContent is registered with componentType object, so the descriptor gives no
			// narrower type for it.
			targetType.AddProperty(
				propertyName: "EmptyContent",
				componentType: typeof(object),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).GetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.EmptyContentProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Utilities.Ads.Views.AdsControl)instance).SetValue(velneNex.Umbrella.Utilities.Ads.Views.AdsControl.EmptyContentProperty, value, precedence)
			);
			// The returned descriptor is the one passed in when a parent was supplied.
			return targetType;
		}
	}
}
