/*
 * Registers binding metadata for SelfLearningPredictiveViewPoolViewModel and adds no members of
 * its own: it creates or reuses a BindableType, lets MetadataBuilder_012 add the inherited members
 * to it, and attaches a constructor delegate only when it is the outermost builder.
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
	internal static class MetadataBuilder_017
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// With no parent, a new descriptor is made for this type. With a parent, the caller's
			// descriptor is filled in and returned, so derived builders collect base members on
			// one object.
			var targetType = parent ?? new BindableType(7, typeof(velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.SelfLearningPredictiveViewPoolViewModel));
			MetadataBuilder_012.Build(targetType);
			// Only the builder that created the descriptor adds an activator, so a derived type is
			// never given a factory for this base class.
			if (parent == null)
			{
				targetType.AddActivator(() => new velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.SelfLearningPredictiveViewPoolViewModel());
			}
			return targetType;
		}
	}
}
