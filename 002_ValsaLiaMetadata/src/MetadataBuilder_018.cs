/*
 * Describes TransferQueueItem to the binding layer as a flat list of ten plain properties. Each
 * has a getter and a setter delegate that cast the untyped instance and value to the concrete
 * types. No base builder is called, so the descriptor holds only the members listed here, plus the
 * activator when it is built standalone. Getters and setters ignore the precedence argument
 * because these are ordinary properties, not dependency properties. Reference-typed setters cast
 * directly, while value-typed ones go through Maybe.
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
using System;
using System.Collections.Generic;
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
	internal static class MetadataBuilder_018
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// The descriptor is built with this type and the number 10. When a parent descriptor
			// is passed, these properties are added to it instead and the constructor call is
			// skipped.
			var targetType = parent ?? new BindableType(10, typeof(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem));
			// The activator lets the binding layer create an item through the parameterless
			// constructor. It is attached only to a descriptor this method created itself.
			if (parent == null)
			{
				targetType.AddActivator(() => new velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem());
			}
			// The lambdas are declared static, so the compiler rejects any captured state. The
			// instance arrives as object and is cast, so using this descriptor on an object of
			// another type fails with InvalidCastException, as does a non-string value in this
			// setter.
			targetType.AddProperty(
				propertyName: "Id",
				componentType: typeof(string),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Id,
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Id = (string)value
			);
			targetType.AddProperty(
				propertyName: "SourceUri",
				componentType: typeof(string),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).SourceUri,
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).SourceUri = (string)value
			);
			targetType.AddProperty(
				propertyName: "DestinationUri",
				componentType: typeof(string),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).DestinationUri,
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).DestinationUri = (string)value
			);
			// EnqueueDate is a non-nullable DateTime, and unboxing a null object directly to
			// DateTime throws NullReferenceException. This setter, like the other value-typed ones
			// below, passes the value to Maybe and casts inside its callback instead of casting
			// inline as the string setters do.
			targetType.AddProperty(
				propertyName: "EnqueueDate",
				componentType: typeof(System.DateTime),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).EnqueueDate,
				ownerSelfSetter: static (instance, value, precedence) => value.Maybe(v => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).EnqueueDate = (System.DateTime)v)
			);
			// componentType is declared as Nullable<DateTime> here, and the cast inside the
			// callback targets DateTime? to match. A boxed DateTime unboxes to DateTime? without
			// error.
			targetType.AddProperty(
				propertyName: "LastUpdateDate",
				componentType: typeof(System.Nullable<System.DateTime>),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).LastUpdateDate,
				ownerSelfSetter: static (instance, value, precedence) => value.Maybe(v => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).LastUpdateDate = (System.DateTime?)v)
			);
			targetType.AddProperty(
				propertyName: "Method",
				componentType: typeof(string),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Method,
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Method = (string)value
			);
			// The setter casts to the interface, so any IDictionary<string, string> implementation
			// is accepted. A null passes the cast unchanged, since casting null to a reference
			// type does not throw.
			targetType.AddProperty(
				propertyName: "ExtraData",
				componentType: typeof(System.Collections.Generic.IDictionary<string, string>),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).ExtraData,
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).ExtraData = (System.Collections.Generic.IDictionary<string, string>)value
			);
			// TransferPreference is an enum from the BackgroundTransfer contract. Being a value
			// type, its setter takes the Maybe path like the dates.
			targetType.AddProperty(
				propertyName: "TransferPreference",
				componentType: typeof(velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).TransferPreference,
				ownerSelfSetter: static (instance, value, precedence) => value.Maybe(v => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).TransferPreference = (velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference)v)
			);
			targetType.AddProperty(
				propertyName: "Headers",
				componentType: typeof(System.Collections.Generic.IDictionary<string, string>),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Headers,
				ownerSelfSetter: static (instance, value, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Headers = (System.Collections.Generic.IDictionary<string, string>)value
			);
			// Priority closes the list. Its getter boxes the enum into object on the way out.
			targetType.AddProperty(
				propertyName: "Priority",
				componentType: typeof(velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority),
				ownerSelfGetter: static (instance, precedence) => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Priority,
				ownerSelfSetter: static (instance, value, precedence) => value.Maybe(v => ((velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem)instance).Priority = (velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority)v)
			);
			// The same descriptor, possibly the caller's parent, is returned so chained builders
			// can keep adding to it.
			return targetType;
		}
	}
}
