/*
 * Builds the binding metadata for Line. It adds the Line factory before running
 * MetadataBuilder_271, the reverse of the other builders, then registers X1, X2, Y1 and Y2 as
 * double entries through Line's CLR properties rather than dependency-property calls. Each setter
 * hands the incoming value to ObjectExtensions.Maybe with a lambda that unboxes it to double and
 * assigns it. Getters and setters both ignore precedence.
 */
namespace ValsaLia.Metadata {
	using velneNex.Umbrella.Attributes;
	using velneNex.Umbrella.Extensions;
	using Uno.Extensions;
	using Uno.Presentation.Binding;

	using Windows.UI.Xaml.Markup;
	using Uno.Presentation;

	// references into Xamarin.Android.Support.v4
	using Android.Support.V4;
	using Android.Support.V4.Text;
	using Android.Support.V4.View;
	using Android.Support.V4.Accessibilityservice;
	using Android.Support.V4.app;
	using Android.Support.V4.Graphics;
	using Android.Support.V4.Text.Util;
	using Android.Support.V4.Widget;
	using Android.Support.V4.View.Accessibility;
	using Android.Support.V4.View.Animation;
	using Android.Support.V4.View.Inputmethod;
	using Android.Support.V4.Math;

	// references into LocalyticsXamarin.Android
	using Com.Localytics.Android;

	// references into Mono.Android
	using Android.Util;
	using Android.Graphics;
	using Android.Runtime;
	using Android.Views;
	using Android.Animation;
	using Android.Views.Animations;
	using Android.Text;
	using Android.Content;
	using Android.Media;
	using Android.Locations;
	using Android.Webkit;
	using Org.Json;

	// references into Microsoft.Practices.ServiceLocation
	using Microsoft.Practices.ServiceLocation;

	// references into System
	using Java.Util.Concurrent;

	// references into System.Core

	// references into System.Reactive
	using System.Reactive.Subjects;

	// references into ValsaLia.Core.Android
	using ValsaLia;

	// references into Umbrella.Components.Core.Android
	using velneNex.Umbrella.Initialization;

	// references into Umbrella.Components.Location.Android
	using velneNex.Umbrella;
	using velneNex.Umbrella.Location;
	using velneNex.Umbrella.Location.IPGeolocation;
	using velneNex.Umbrella.Location.Sensors;
	using velneNex.Umbrella.Location.Sensors.Semantics;
	using Com.Google.Android.Gms.Common;
	using Com.Google.Android.Gms.Common.Api;
	using Com.Google.Android.Gms.Location;

	// references into Umbrella.Components.Media.Android
	using Com.Google.Android.Youtube.Player;

	// references into Umbrella.Components.Social.Android
	using Com.Google.Android.Gms.Plus;
	using Com.Google.Android.Gms.Plus.Model.People;
	using Com.Twitter.Sdk.Android.Tweetcomposer;
	using Com.Facebook.Share.Model;
	using Com.Facebook.Share.Widget;

	// references into Uno.UI
	using Android.Support.V4.Content;
	using Uno;
	using Uno.Xaml;
	using Uno.Collections;
	using Windows.UI.Xaml.Automation;
	using Windows.UI.Xaml.Controls.Primitives;
	using Windows.UI.Xaml;
	using Uno.Extensions.Xaml;
	using Windows.UI.Xaml.Controls;
	using Windows.UI.Xaml.Media.Animation;
	using Windows.UI.Xaml.Media;
	using Uno.UI.Bindings;
	using Uno.Extensions.Bindings;

	// references into Uno.UI.BindingHelper.Android
	using global::Android.Support.V4.View;
	using global::Android.Views;
	using global::Android.Views.Accessibility;

	[Preserve(AllMembers = true)]
	internal static partial class MetadataBuilder_276
	{
		/// <summary>
		/// Line chains straight to Shape and adds the four endpoint coordinates. A factory is
		/// registered only when this builder is the entry point.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute(AllMembers = true, Conditional = true)]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// 218 and typeof(Line) are used only when no record is passed in. Otherwise, the
			// caller's record is filled.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(218, typeof(global::Windows.UI.Xaml.Shapes.Line));

			// This check comes before the parent chain, unlike in the other builders.
			// MetadataBuilder_271 adds no factory, and MetadataBuilder_272 skips its own because
			// it receives a non-null record, so neither adds one to this record.
			if (parent == null)
			{
				// The lambda builds a new Line on each call and is registered before any inherited
				// entry.
				type.AddActivator(() => new global::Windows.UI.Xaml.Shapes.Line());
			}

			// Parent
			MetadataBuilder_271.Build(type);

			// Properties
				type.AddProperty(
					name: "X1",
					type: typeof(double),
					getter: (instance, precedence) => ((global::Windows.UI.Xaml.Shapes.Line)instance).X1,
					setter: (instance, value, precedence) => { global::velneNex.Umbrella.Extensions.ObjectExtensions.Maybe(value, v => ((global::Windows.UI.Xaml.Shapes.Line)instance).X1 = (double)v); }
				);
				// Registration runs X1, X2, Y1, Y2 rather than in point pairs. Each getter casts
				// instance to Line, so a non-Line object throws InvalidCastException.
				type.AddProperty(
					name: "X2",
					type: typeof(double),
					getter: (instance, precedence) => ((global::Windows.UI.Xaml.Shapes.Line)instance).X2,
					setter: (instance, value, precedence) => { global::velneNex.Umbrella.Extensions.ObjectExtensions.Maybe(value, v => ((global::Windows.UI.Xaml.Shapes.Line)instance).X2 = (double)v); }
				);
				// The (double)v inside the setter lambda is an unboxing cast, so v must be a boxed
				// double. A boxed int such as 5 throws InvalidCastException instead of becoming
				// 5.0.
				type.AddProperty(
					name: "Y1",
					type: typeof(double),
					getter: (instance, precedence) => ((global::Windows.UI.Xaml.Shapes.Line)instance).Y1,
					setter: (instance, value, precedence) => { global::velneNex.Umbrella.Extensions.ObjectExtensions.Maybe(value, v => ((global::Windows.UI.Xaml.Shapes.Line)instance).Y1 = (double)v); }
				);
				// As with the other endpoints, the precedence argument is accepted but never used
				// by the getter or the setter.
				type.AddProperty(
					name: "Y2",
					type: typeof(double),
					getter: (instance, precedence) => ((global::Windows.UI.Xaml.Shapes.Line)instance).Y2,
					setter: (instance, value, precedence) => { global::velneNex.Umbrella.Extensions.ObjectExtensions.Maybe(value, v => ((global::Windows.UI.Xaml.Shapes.Line)instance).Y2 = (double)v); }
				);

			// With parent null, the returned record describes Line with its factory, Shape's and
			// Control's entries and the four endpoints. Otherwise, it is the caller's record.
			return type;
		}
	}
}
