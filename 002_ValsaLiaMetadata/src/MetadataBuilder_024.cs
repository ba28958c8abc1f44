/*
 * Holds binding metadata for the Panel type and serves as a base step for panel subclasses such as
 * StrategyBasedPanel, which pass their own descriptor in. It chains to MetadataBuilder_003 first,
 * then adds six properties. Children is a read-only CLR property, and the rest are dependency
 * properties accessed through GetValue and SetValue with the caller's precedence. When it runs as
 * a base step, the Panel activator is not created here.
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
	internal static class MetadataBuilder_024
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// A standalone call creates a descriptor for Panel itself with the number 203. A
			// subclass call supplies its own descriptor, and this number is not used.
			var targetType = parent ?? new BindableType(203, typeof(Windows.UI.Xaml.Controls.Panel));
			MetadataBuilder_003.Build(targetType);
			// Panel gets an activator only when it is the type being described, not when this runs
			// on behalf of a subclass.
			if (parent == null)
			{
				targetType.AddActivator(() => new Windows.UI.Xaml.Controls.Panel());
			}
			// Children is registered with a null setter, so the binding layer can read the
			// collection but has no delegate to replace it.
			targetType.AddProperty(
				propertyName: "Children",
				componentType: typeof(Windows.UI.Xaml.Controls.UIElementCollection),
				ownerSelfGetter: static (instance, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).Children,
				ownerSelfSetter: null
			);
			// ChildrenTransitions and the properties after it are dependency properties, so their
			// accessors go through the static property fields rather than the CLR properties.
			targetType.AddProperty(
				propertyName: "ChildrenTransitions",
				componentType: typeof(Windows.UI.Xaml.Media.Animation.TransitionCollection),
				ownerSelfGetter: static (instance, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).GetValue(Windows.UI.Xaml.Controls.Panel.ChildrenTransitionsProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).SetValue(Windows.UI.Xaml.Controls.Panel.ChildrenTransitionsProperty, value, precedence)
			);
			// Padding and BorderThickness share the Thickness type but use separate property
			// fields. Swapping the fields would silently cross-wire the two.
			targetType.AddProperty(
				propertyName: "Padding",
				componentType: typeof(Windows.UI.Xaml.Thickness),
				ownerSelfGetter: static (instance, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).GetValue(Windows.UI.Xaml.Controls.Panel.PaddingProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).SetValue(Windows.UI.Xaml.Controls.Panel.PaddingProperty, value, precedence)
			);
			targetType.AddProperty(
				propertyName: "BorderThickness",
				componentType: typeof(Windows.UI.Xaml.Thickness),
				ownerSelfGetter: static (instance, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).GetValue(Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).SetValue(Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, value, precedence)
			);
			// The componentType of BorderBrush is written as Windows.UI.Xaml.Brush. The setter
			// passes any value to SetValue without a cast.
			targetType.AddProperty(
				propertyName: "BorderBrush",
				componentType: typeof(Windows.UI.Xaml.Brush),
				ownerSelfGetter: static (instance, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).GetValue(Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).SetValue(Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, value, precedence)
			);
			targetType.AddProperty(
				propertyName: "CornerRadius",
				componentType: typeof(Windows.UI.Xaml.CornerRadius),
				ownerSelfGetter: static (instance, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).GetValue(Windows.UI.Xaml.Controls.Panel.CornerRadiusProperty, precedence),
				ownerSelfSetter: static (instance, value, precedence) => ((Windows.UI.Xaml.Controls.Panel)instance).SetValue(Windows.UI.Xaml.Controls.Panel.CornerRadiusProperty, value, precedence)
			);
			// The returned descriptor is the subclass's own when a parent was given.
			return targetType;
		}
	}
}
